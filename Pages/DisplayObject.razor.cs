using BlazorCRUD.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Threading.Tasks;

namespace BlazorWPP.Pages
{
    /// <summary>
    /// One object, opened by the Detail button of its row on /Objects.
    /// </summary>
    [Route("/DisplayObject/{Id:int}")]
    public class DisplayObject : ComponentBase
    {
        [Inject]
        private t_ObjectService t_ObjectService { get; set; }

        [Parameter]
        public int Id { get; set; }

        /// <summary>
        /// Stays null when no object has this id, and the page keeps the loading text.
        /// </summary>
        private t_Object t_Object;

        protected override async Task OnInitializedAsync()
        {
            t_Object = await t_ObjectService.GetObjectAsync(Id);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h1>Object Info</h1>");
            if (t_Object == null)
            {
                builder.AddMarkupContent(1, "<p><em>Loading... !</em></p>");
                return;
            }

            builder.OpenElement(2, "h2");
            builder.AddContent(3, t_Object.Name);
            builder.CloseElement();
            builder.OpenElement(4, "p");
            builder.AddContent(5, t_Object.Note);
            builder.CloseElement();
        }
    }
}
