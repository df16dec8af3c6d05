/*
 * Links the Borrow entity to BorrowMetaData through MetadataType; since no property here carries
 * an annotation, Borrow gets no added validation rules.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LMS.Models
{
    [MetadataType(typeof(BorrowMetaData))]
    public partial class Borrow
    {

    }
    public class BorrowMetaData
    {
        public int Id { get; set; }
        public int bid { get; set; }
        public int mid { get; set; }
        public System.DateTime DateOfBorrow { get; set; }
        public System.DateTime DateOfReturn { get; set; }

        public virtual Book Book { get; set; }
        public virtual User User { get; set; }
    }
}
