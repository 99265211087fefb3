/*
 * Renders one table row: a cell with the title, an optional extra cell, and a Detail button. The
 * button reloads the browser at a path built from the Url and Id parameters, which parent pages
 * set for each row along with Title.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorWPP.Pages
{
    public class _ListItem : ComponentBase
    {
        [Inject]
        private NavigationManager NavigationManager { get; set; }

        [Parameter]
        public string Title { get; set; }
        [Parameter]
        public int Id { get; set; }
        [Parameter]
        public string Url { get; set; }

        [Parameter]
        public string Extra { get; set; }

        [Parameter]
        public bool HasExtra { get; set; }
        /// <summary>
        /// Joins Url and Id with a slash, so Url DisplayPackage and Id 7 give DisplayPackage/7. The
        /// true flag forces a full page load instead of client-side routing.
        /// </summary>
        public void Navigate()
        {
            NavigationManager.NavigateTo(Url + "/" + Id, true);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "tr");
            builder.OpenElement(1, "td");
            builder.AddContent(2, Title);
            builder.CloseElement();
            // Extra is rendered only when HasExtra is true; otherwise its value is ignored.
            if (HasExtra)
            {
                builder.OpenElement(3, "td");
                builder.AddContent(4, Extra);
                builder.CloseElement();
            }
            builder.OpenElement(5, "td");
            builder.OpenElement(6, "input");
            builder.AddAttribute(7, "type", "button");
            builder.AddAttribute(8, "class", "btn btn-primary");
            builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, args => Navigate()));
            builder.AddAttribute(10, "value", "Detail");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
