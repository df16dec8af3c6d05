/*
 * Attaches validation rules to the Book entity through a buddy class: MetadataType on the partial
 * Book points data annotations at BookMetaData, whose properties match Book's by name.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace LMS.Models
{
    [MetadataType(typeof(BookMetaData))]
    public partial class Book
    {

    }
    public class BookMetaData
    {
        public int bId { get; set; }
        [Required(ErrorMessage = "Enter title of book")]
        public string Title { get; set; }
        [Required(ErrorMessage = "Enter subject of book")]
        public string Subject { get; set; }

        [Required(ErrorMessage = "Enter authors name")]        
        public string Author { get; set; }
        public Nullable<int> Edition { get; set; }

        /// <summary>
        /// Required on a Nullable&lt;int&gt; rejects a null count but lets zero through.
        /// </summary>
        [Required(ErrorMessage ="Enter number of books")]
        public Nullable<int> NumberOfBooks { get; set; }
        /// <summary>
        /// Properties without attributes add no rules and only mirror Book's shape.
        /// </summary>
        public Nullable<int> NumberOfAvailableBooks { get; set; }
        public Nullable<int> NumberOfBorrowedBooks { get; set; }
        public string Available { get; set; }

        [Required(ErrorMessage = "Enter the shelf number")]
        public Nullable<int> ShelfNo { get; set; }
        public string ImageName { get; set; }
    }
}
