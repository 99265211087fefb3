using System.Collections.Generic;
using System.Linq;

namespace BlazorCRUD.Data
{
    public class t_PackageService
    {
        private readonly RepositoryContext context;

        public t_PackageService(RepositoryContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// The packages directly under the package parentId; 0 gives the root packages.
        /// </summary>
        public List<t_Package> GetParentPackages(int parentId)
        {
            return context.t_Packages.Where(package => package.Parent_Id == parentId).ToList();
        }

        /// <summary>
        /// The package with this id, or null when there is none.
        /// </summary>
        public t_Package GetPackage(int id)
        {
            return context.t_Packages.Find(id);
        }
    }
}
