using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BlazorCRUD.Data
{
    /// <summary>
    /// A row of the repository's t_package table; a root package has Parent_Id 0.
    /// </summary>
    [Table("t_package")]
    public class t_Package
    {
        [Key]
        public int Package_Id { get; set; }
        public string Name { get; set; }
        public int Parent_Id { get; set; }
        public string Notes { get; set; }
    }
}
