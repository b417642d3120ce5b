/*
 * Base class that gives each entity a required primary key Id of type T.
 */
using System.ComponentModel.DataAnnotations;


namespace WebAppZalteren.Models {
    public abstract class Entity<T> 
    {
        [Key]
        [Required]
        public T Id { get; set; }
    }
}
