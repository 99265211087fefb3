using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorWPP
{
    /// <summary>
    /// The html shell around every page: a line of links, the routed page and the framework script
    /// that connects the page to the server.
    /// </summary>
    public class App : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<!DOCTYPE html>\n");
            builder.OpenElement(1, "html");
            builder.AddAttribute(2, "lang", "en");
            builder.AddMarkupContent(3, "<head><meta charset=\"utf-8\"><base href=\"/\"><title>BlazorWPP</title></head>\n");
            builder.OpenElement(4, "body");
            builder.AddMarkupContent(5, "<nav><a href=\"/\">Home</a> | <a href=\"Packages\">Packages</a> | <a href=\"Objects\">Objects</a> | <a href=\"Diagrams\">Diagrams</a></nav>\n");
            // The interactive mode is what runs the pages' event handlers, such as _ListItem's
            // Detail button.
            builder.OpenComponent<Routes>(6);
            builder.AddComponentRenderMode(RenderMode.InteractiveServer);
            builder.CloseComponent();
            builder.AddMarkupContent(7, "\n<script src=\"_framework/blazor.web.js\"></script>");
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Finds the page whose [Route] matches the address among the components of this assembly.
    /// </summary>
    public class Routes : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Router>(0);
            builder.AddAttribute(1, "AppAssembly", typeof(App).Assembly);
            builder.AddAttribute(2, "Found", (RenderFragment<RouteData>)(routeData => found =>
            {
                found.OpenComponent<RouteView>(3);
                found.AddAttribute(4, "RouteData", routeData);
                found.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
