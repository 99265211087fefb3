/*
 * Reads diagrams through the RepositoryContext it is given. One call loads the whole t_diagram
 * table, and the other looks up a single row by its key.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace BlazorCRUD.Data
{
    public class t_DiagramService
    {
        private readonly RepositoryContext context;

        public t_DiagramService(RepositoryContext context)
        {
            this.context = context;
        }

        public Task<List<t_Diagram>> GetAllDiagramsAsync()
        {
            return context.t_Diagrams.ToListAsync();
        }

        /// <summary>
        /// The diagram with this id, or null when there is none.
        /// </summary>
        public Task<t_Diagram> GetDiagramAsync(int id)
        {
            // AsTask turns FindAsync's ValueTask into the Task this method returns.
            return context.t_Diagrams.FindAsync(id).AsTask();
        }
    }
}
