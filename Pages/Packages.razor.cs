/*
 * Shows at /Packages, under a Root packages heading, a table of the packages that
 * GetParentPackages returns for argument 0. The data is fetched synchronously during
 * initialization. Each package becomes a _ListItem row whose Detail button leads to
 * DisplayPackage/{Package_Id}.
 */
using BlazorCRUD.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;

namespace BlazorWPP.Pages
{
    [Route("/Packages")]
    public class Packages : ComponentBase
    {
        [Inject]
        private t_PackageService t_PackageService { get; set; }

        private List<t_Package> t_Packages;

        protected override void OnInitialized()
        {
            // OnInitialized finishes before the first render, so the list is set before
            // BuildRenderTree runs.
            t_Packages = t_PackageService.GetParentPackages(0);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h1>Package Info</h1>");
            // Because the load is synchronous, this branch shows only when the service returns
            // null.
            if (t_Packages == null)
            {
                builder.AddMarkupContent(1, "<p><em>Loading... !</em></p>");
            }
            else
            {
                builder.AddMarkupContent(2, "<h2>Root packages</h2>\r\n    ");
                builder.OpenElement(3, "table");
                builder.AddAttribute(4, "class", "table table-striped ");
                builder.AddMarkupContent(5, "<thead><tr><th>Name</th>\r\n                <th>Go to</th></tr></thead>\r\n        ");
                builder.OpenElement(6, "tbody");
                foreach (t_Package package in t_Packages)
                {
                    // Each row passes a page name and an id, and _ListItem joins them into the
                    // link target.
                    builder.OpenComponent<_ListItem>(7);
                    builder.AddAttribute(8, "Title", package.Name);
                    builder.AddAttribute(9, "Url", "DisplayPackage");
                    builder.AddAttribute(10, "Id", package.Package_Id);
                    builder.CloseComponent();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
        }
    }
}
