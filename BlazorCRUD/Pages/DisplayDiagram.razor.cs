using System.Threading.Tasks;
using BlazorCRUD.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BlazorCRUD.Pages
{
    /// <summary>
    /// One diagram, opened by the Detail button of its row on /Diagrams.
    /// </summary>
    [Route("/DisplayDiagram/{Id:int}")]
    public class DisplayDiagram : ComponentBase
    {
        [Inject]
        private t_DiagramService t_DiagramService { get; set; }

        [Parameter]
        public int Id { get; set; }

        /// <summary>
        /// Stays null when no diagram has this id, and the page keeps the loading text.
        /// </summary>
        private t_Diagram t_Diagram;

        protected override async Task OnInitializedAsync()
        {
            t_Diagram = await t_DiagramService.GetDiagramAsync(Id);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h1>Diagram Info</h1>");
            if (t_Diagram == null)
            {
                builder.AddMarkupContent(1, "<p><em>Loading... !</em></p>");
                return;
            }

            builder.OpenElement(2, "h2");
            builder.AddContent(3, t_Diagram.Name);
            builder.CloseElement();
            builder.OpenElement(4, "p");
            builder.AddContent(5, t_Diagram.Notes);
            builder.CloseElement();
        }
    }
}
