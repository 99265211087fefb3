using BlazorCRUD.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;

namespace BlazorWPP.Pages
{
    /// <summary>
    /// One package: its name, its notes and its child packages, each of which opens its own
    /// DisplayPackage/{id}, so the package tree can be walked below the root.
    /// </summary>
    [Route("/DisplayPackage/{Id:int}")]
    public class DisplayPackage : ComponentBase
    {
        [Inject]
        private t_PackageService t_PackageService { get; set; }

        [Parameter]
        public int Id { get; set; }

        /// <summary>
        /// Stays null when no package has this id, and the page keeps the loading text.
        /// </summary>
        private t_Package t_Package;

        private List<t_Package> t_Packages;

        protected override void OnInitialized()
        {
            t_Package = t_PackageService.GetPackage(Id);
            t_Packages = t_PackageService.GetParentPackages(Id);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h1>Package Info</h1>");
            if (t_Package == null)
            {
                builder.AddMarkupContent(1, "<p><em>Loading... !</em></p>");
                return;
            }

            builder.OpenElement(2, "h2");
            builder.AddContent(3, t_Package.Name);
            builder.CloseElement();
            builder.OpenElement(4, "p");
            builder.AddContent(5, t_Package.Notes);
            builder.CloseElement();
            builder.AddMarkupContent(6, "<h2>Child packages</h2>\r\n    ");
            builder.OpenElement(7, "table");
            builder.AddAttribute(8, "class", "table table-striped ");
            builder.AddMarkupContent(9, "<thead><tr><th>Name</th>\r\n                <th>Go to</th></tr></thead>\r\n        ");
            builder.OpenElement(10, "tbody");
            foreach (t_Package package in t_Packages)
            {
                builder.OpenComponent<_ListItem>(11);
                builder.AddAttribute(12, "Title", package.Name);
                builder.AddAttribute(13, "Url", "DisplayPackage");
                builder.AddAttribute(14, "Id", package.Package_Id);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
