using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BlazorCRUD.Data
{
    /// <summary>
    /// A row of the repository's t_object table.
    /// </summary>
    [Table("t_object")]
    public class t_Object
    {
        [Key]
        public int Object_Id { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
    }
}
