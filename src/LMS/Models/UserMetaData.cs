using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace LMS.Models
{
    // the partial definition that adds the metadata object to the actual User defintion (that 
    // resides in User.cs which was generated when we added the ADO.NET Entity Framework
    [MetadataType(typeof(UserMetaData))]
    public partial class User 
    {
        
    }

    //the metadata class which we defined ourselves
    public class UserMetaData
    {
        /// <summary>
        /// Names must match the generated User properties, or their attributes are ignored.
        /// </summary>
        public int Id { get; set; }

        public string fname { get; set; }

        public string lname { get; set; }

        public string address1 { get; set; }

        public string address2 { get; set; }

        public string phone { get; set; }

        /// <summary>
        /// Password and email are the only required fields. All other user fields may be left
        /// empty.
        /// </summary>
        [Required]
        public string password { get; set; }

        [Required]
        public string email { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        public string zipcode { get; set; }
        public Nullable<int> NumberOfBooks { get; set; }
        public Nullable<double> Fine { get; set; }

    }

}
