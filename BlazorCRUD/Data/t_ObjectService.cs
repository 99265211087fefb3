using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace BlazorCRUD.Data
{
    public class t_ObjectService
    {
        private readonly RepositoryContext context;

        public t_ObjectService(RepositoryContext context)
        {
            this.context = context;
        }

        public Task<List<t_Object>> GetAllObjectsAsync()
        {
            return context.t_Objects.ToListAsync();
        }

        /// <summary>
        /// The object with this id, or null when there is none.
        /// </summary>
        public Task<t_Object> GetObjectAsync(int id)
        {
            return context.t_Objects.FindAsync(id).AsTask();
        }
    }
}
