/*
 * Renders the /Diagrams page as a table of diagrams fetched from the injected service.
 * OnInitializedAsync loads the list while the field is still null, so the first render shows only
 * a loading message. When loading completes, the page renders again and shows one _ListItem row
 * per diagram, carrying its name and id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BlazorCRUD.Data;
using BlazorWPP.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BlazorCRUD.Pages
{
    [Route("/Diagrams")]
    public class Diagrams : ComponentBase
    {
        private List<t_Diagram> t_Diagrams;

        [Inject]
        private t_DiagramService t_DiagramService { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h1>Diagram Info</h1>");

            // Null means the fetch has not finished; an empty list still renders the table, just
            // with no rows.
            if (t_Diagrams == null)
            {
                builder.AddMarkupContent(1, "<p><em>Loading... !</em></p>");
                return;
            }

            builder.AddMarkupContent(2, "<h2>Diagrams</h2>\r\n    ");
            builder.OpenElement(3, "table");
            builder.AddAttribute(4, "class", "table table-striped ");
            builder.AddMarkupContent(5, "<thead><tr><th>Name</th>\r\n                <th>Go to</th></tr></thead>\r\n        ");
            builder.OpenElement(6, "tbody");

            // Sequence numbers 7–10 repeat on every pass, which Blazor expects for content emitted
            // inside a loop.
            foreach (var diagram in t_Diagrams)
            {
                builder.OpenComponent<_ListItem>(7);
                builder.AddAttribute(8, "Title", diagram.Name);
                builder.AddAttribute(9, "Url", "DisplayDiagram");
                builder.AddAttribute(10, "Id", diagram.Diagram_Id);
                builder.CloseComponent();
            }

            // Closes the tbody first and then the table, in reverse order of opening.
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            // When this task completes, ComponentBase re-renders the page, replacing the loading
            // message with the table.
            t_Diagrams = await Task.Run(() => t_DiagramService.GetAllDiagramsAsync());
        }
    }
}
