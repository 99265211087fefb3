using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BlazorCRUD.Data
{
    /// <summary>
    /// A row of the repository's t_diagram table.
    /// </summary>
    [Table("t_diagram")]
    public class t_Diagram
    {
        [Key]
        public int Diagram_Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }
}
