/*
 * Fetches the landing page and the three list pages over HTTP from the program on a fresh
 * temporary repository. Each test checks the rendered HTML for the rows it seeded. Every test
 * builds and disposes its own RepositoryFactory, so no rows carry over between tests.
 */
using System.Threading.Tasks;
using BlazorCRUD.Data;
using Xunit;

namespace BlazorWPP.Tests
{
    public class PageTests
    {
        [Fact]
        public async Task Index_ShowsTheLandingPage()
        {
            using var factory = new RepositoryFactory();
            var html = await factory.CreateClient().GetStringAsync("/");
            Assert.Contains("Modulen and screens of the  WPP", html);
            Assert.Contains("upload/wpp1.png", html);
        }

        [Fact]
        public async Task Packages_ListsRootPackagesOnly()
        {
            using var factory = new RepositoryFactory();
            // Requirements has Parent_Id 1, so a list of root packages must leave it out.
            factory.Add(new t_Package { Package_Id = 1, Name = "Model", Parent_Id = 0 },
                new t_Package { Package_Id = 2, Name = "Requirements", Parent_Id = 1 });
            var html = await factory.CreateClient().GetStringAsync("/Packages");
            Assert.Contains("<td>Model</td>", html);
            Assert.DoesNotContain("Requirements", html);
        }

        [Fact]
        public async Task Objects_ListsEveryObjectEncoded()
        {
            using var factory = new RepositoryFactory();
            // No Object_Id is set, so SQLite assigns the keys on save. The name <Order> checks
            // that names are HTML-encoded inside the table cell.
            factory.Add(new t_Object { Name = "Customer" }, new t_Object { Name = "<Order>" });
            var html = await factory.CreateClient().GetStringAsync("/Objects");
            Assert.Contains("<td>Customer</td>", html);
            Assert.Contains("<td>&lt;Order&gt;</td>", html);
        }

        [Fact]
        public async Task Diagrams_ListsEveryDiagram()
        {
            using var factory = new RepositoryFactory();
            factory.Add(new t_Diagram { Name = "Overview" }, new t_Diagram { Name = "Classes" });
            var html = await factory.CreateClient().GetStringAsync("/Diagrams");
            Assert.Contains("<td>Overview</td>", html);
            Assert.Contains("<td>Classes</td>", html);
        }
    }
}
