/*
 * Entity Framework context exposing the Users, Books and Borrows tables.
 */
namespace LMS.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class Database1Entities1 : DbContext
    {
        /// <summary>
        /// The name= form requires a matching connection string in configuration.
        /// </summary>
        public Database1Entities1()
            : base("name=Database1Entities1")
        {
        }

        public DbSet<User> Users { get; set; }
        public DbSet<Book> Books { get; set; }
        public DbSet<Borrow> Borrows { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Database-first mapping supplies the model, so code-first model building is refused.
            throw new UnintentionalCodeFirstException();
        }

        
    }
}
