/*
 * Lists at /Objects every object the injected service returns, as a table. Until the list has
 * loaded, a loading message is shown. After that, each object becomes a _ListItem row whose Detail
 * button leads to DisplayObject/{Object_Id}.
 */
using BlazorCRUD.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BlazorWPP.Pages
{
    [Route("/Objects")]
    public class Objects : ComponentBase
    {
        [Inject]
        private t_ObjectService t_ObjectService { get; set; }

        private List<t_Object> t_Objects;

        protected override async Task OnInitializedAsync()
        {
            // Awaiting Task.Run over an async lambda unwraps the inner task, so t_Objects gets the
            // list itself and not a task.
            t_Objects = await Task.Run(() => t_ObjectService.GetAllObjectsAsync());
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h1>Object Info</h1>");
            // Blazor renders once before the awaited load finishes, so null here means the data
            // has not arrived yet.
            if (t_Objects == null)
            {
                builder.AddMarkupContent(1, "<p><em>Loading... !</em></p>");
            }
            else
            {
                builder.OpenElement(2, "table");
                builder.AddAttribute(3, "class", "table table-striped");
                builder.AddMarkupContent(4, "<thead><tr><th>Name</th>\r\n                <th>Go to</th></tr></thead>\r\n    ");
                builder.OpenElement(5, "tbody");
                // Sequence numbers are fixed per source position, so every row reuses 6 to 9,
                // which the renderer's diff relies on.
                foreach (t_Object item in t_Objects)
                {
                    builder.OpenComponent<_ListItem>(6);
                    builder.AddAttribute(7, "Title", item.Name);
                    builder.AddAttribute(8, "Url", "DisplayObject");
                    builder.AddAttribute(9, "Id", item.Object_Id);
                    builder.CloseComponent();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
        }
    }
}
