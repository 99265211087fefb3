/*
 * Requests each detail page over HTTP from the program, running on a fresh temporary repository,
 * and checks the HTML that comes back. Each test builds its own RepositoryFactory and seeds rows
 * through Add before asking for a client. Disposing the factory at the end of the test deletes its
 * database file.
 */
using System.Net;
using System.Threading.Tasks;
using BlazorCRUD.Data;
using Xunit;

namespace BlazorWPP.Tests
{
    public class DetailPageTests
    {
        [Fact]
        public async Task DisplayPackage_ShowsPackageAndItsChildrenOnly()
        {
            using var factory = new RepositoryFactory();
            // Package 3 is a second root, not a child of package 1, so it must not show up. The
            // angle brackets in Notes check that the text is HTML-encoded.
            factory.Add(new t_Package { Package_Id = 1, Name = "Model", Parent_Id = 0, Notes = "The <whole> model" },
                new t_Package { Package_Id = 2, Name = "Requirements", Parent_Id = 1 },
                new t_Package { Package_Id = 3, Name = "Archive", Parent_Id = 0 });
            // The 1 in the address binds to the route's {Id:int} parameter.
            var html = await factory.CreateClient().GetStringAsync("/DisplayPackage/1");
            Assert.Contains("<h2>Model</h2>", html);
            Assert.Contains("The &lt;whole&gt; model", html);
            Assert.Contains("<td>Requirements</td>", html);
            Assert.DoesNotContain("Archive", html);
        }

        [Fact]
        public async Task DisplayObject_ShowsNameAndNote()
        {
            using var factory = new RepositoryFactory();
            factory.Add(new t_Object { Object_Id = 5, Name = "Customer", Note = "Buys things" });
            var html = await factory.CreateClient().GetStringAsync("/DisplayObject/5");
            Assert.Contains("<h2>Customer</h2>", html);
            Assert.Contains("Buys things", html);
        }

        [Fact]
        public async Task DisplayDiagram_ShowsNameAndNotes()
        {
            using var factory = new RepositoryFactory();
            factory.Add(new t_Diagram { Diagram_Id = 7, Name = "Overview", Notes = "All packages" });
            var html = await factory.CreateClient().GetStringAsync("/DisplayDiagram/7");
            Assert.Contains("<h2>Overview</h2>", html);
            Assert.Contains("All packages", html);
        }

        [Fact]
        public async Task UnknownId_AnswersWithoutError()
        {
            using var factory = new RepositoryFactory();
            // Each of these ids has no row, so the page's record stays null. Each page must still
            // answer 200 with its loading text rather than fail.
            foreach (var url in new[] { "/DisplayPackage/99", "/DisplayObject/99", "/DisplayDiagram/99" })
            {
                var response = await factory.CreateClient().GetAsync(url);
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains("Loading... !", await response.Content.ReadAsStringAsync());
            }
        }
    }
}
