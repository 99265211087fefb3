/*
 * Renders _ListItem on its own in a bUnit context and clicks the first input it finds. The test
 * then checks that the NavigationManager's address ends with Url, a slash and Id, here
 * /DisplayPackage/12.
 */
using Bunit;
using BlazorWPP.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BlazorWPP.Tests
{
    public class ListItemTests
    {
        [Fact]
        public void DetailButton_NavigatesToUrlSlashId()
        {
            using var context = new BunitContext();
            var item = context.Render<_ListItem>(parameters => parameters
                .Add(p => p.Title, "Model")
                .Add(p => p.Url, "DisplayPackage")
                .Add(p => p.Id, 12));
            item.Find("input").Click();
            Assert.EndsWith("/DisplayPackage/12", context.Services.GetRequiredService<NavigationManager>().Uri);
        }
    }
}
