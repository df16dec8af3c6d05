/*
 * Wraps each library database query as a static method. Every public method hands SQL with
 * positional placeholders @p0, @p1 and so on to fetch, exec or scalar, which all build their
 * command through cmd on a new connection from the lms connection string. Reads return DataSets,
 * writes return affected-row counts, and single lookups return an int, with -1 meaning no row.
 * Issuing and returning a book each run as one statement, so a book's availble_qty and rent_qty
 * change together with its rent rows.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace LMSBL
{
    public class Lmsbl
    {
        /// <summary>
        /// Shared column list for the two book detail lookups; callers append their own where
        /// clause, which is why it ends in a space.
        /// </summary>
        const string bookcols = "select bid, book_name, detail, author, publication, branch, price, quantity, availble_qty, rent_qty from book ";
        const string rentbooks = "select b.book_name from rent r join book b on b.bid = r.bid where r.sid = @p0 and r.returned = ";

        static NpgsqlCommand cmd(string sql, object[] p)
        {
            NpgsqlCommand c = new NpgsqlCommand(sql, new NpgsqlConnection(ConfigurationManager.ConnectionStrings["lms"].ConnectionString));
            // Parameters are named by array position, so the n-th argument fills @pn, and one
            // argument can fill several placeholders, as @p6 does in irec2.
            for (int i = 0; i < p.Length; i++)
            {
                c.Parameters.AddWithValue("p" + i, p[i]);
            }
            return c;
        }

        static DataSet fetch(string sql, params object[] p)
        {
            DataSet ds = new DataSet();
            // The data adapter opens the closed connection for the fill and closes it again
            // afterwards.
            new NpgsqlDataAdapter(cmd(sql, p)).Fill(ds);
            return ds;
        }

        static int exec(string sql, params object[] p)
        {
            using (NpgsqlCommand c = cmd(sql, p))
            using (c.Connection)
            {
                c.Connection.Open();
                // Returns the number of affected rows, so each insert ... where not exists
                // statement gives 0 when a row with that name already exists, and 1 otherwise.
                return c.ExecuteNonQuery();
            }
        }

        static int scalar(string sql, params object[] p)
        {
            using (NpgsqlCommand c = cmd(sql, p))
            using (c.Connection)
            {
                c.Connection.Open();
                object r = c.ExecuteScalar();
                // ExecuteScalar gives null when no row matches, and this line turns that into -1
                // so callers can detect a failed lookup.
                return r == null ? -1 : Convert.ToInt32(r);
            }
        }

        public static int Login(LMSBO.Lmsbo h)
        {
            // Only the exact text Admin checks the admin table, where a match gives 1; any other
            // role checks students and returns the sid.
            if (h.UserRole1 == "Admin")
            {
                return scalar("select 1 from admin where uname = @p0 and password = @p1", h.Uname1, h.Password1);
            }
            return scalar("select sid from student where student_name = @p0 and password = @p1", h.Uname1, h.Password1);
        }

        public static DataSet fetchpub()
        {
            return fetch("select pubname from publication");
        }

        public static DataSet fetchbranch()
        {
            return fetch("select branch_name from branch");
        }

        public static int irec(LMSBO.Add_Publication_bo h)
        {
            return exec("insert into publication select @p0 where not exists (select 1 from publication where pubname = @p0)", h.Pubname);
        }

        public static int irec1(LMSBO.Add_Branch_bo h)
        {
            return exec("insert into branch select @p0 where not exists (select 1 from branch where branch_name = @p0)", h.Branch_Name);
        }

        public static int irec2(LMSBO.Add_Book_bo h, byte[] image)
        {
            // @p6 fills both quantity and availble_qty, so a new book with quantity 5 starts with
            // 5 available and 0 rented.
            return exec("insert into book (book_name, detail, author, publication, branch, price, quantity, availble_qty, rent_qty, image) select @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p6, 0, @p7 where not exists (select 1 from book where book_name = @p0)",
                h.Book_Name, h.Detail, h.Author, h.Publication, h.Branch, h.Price, h.Quantity, image);
        }

        public static int irec3(LMSBO.Add_Stdent_bo h, byte[] image)
        {
            return exec("insert into student (student_name, branch_name, gender, dob, mobile, address, city, pin_code, email, password, image) select @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10 where not exists (select 1 from student where student_name = @p0)",
                h.Student_Name, h.Branch_Name, h.Gender, h.DOB, h.Mobile, h.Address, h.City, h.Pin_Code, h.Email, h.Password, image);
        }

        public static DataSet fetchbookname(string pub)
        {
            return fetch("select book_name from book where publication = @p0", pub);
        }

        public static DataSet fetchbookdata1(string bname)
        {
            return fetch(bookcols + "where book_name = @p0", bname);
        }

        public static DataSet fetchbookdata(LMSBO.Issue_Book_bo h)
        {
            return fetch(bookcols + "where book_name = @p0 and publication = @p1", h.Book_Name, h.Publication_Name);
        }

        public static DataSet fetchsname(string branch)
        {
            return fetch("select student_name from student where branch_name = @p0", branch);
        }

        public static DataSet fetchsname1()
        {
            return fetch("select student_name from student");
        }

        public static int fetchsid(string sname)
        {
            return scalar("select sid from student where student_name = @p0", sname);
        }

        public static DataSet fetchsbn(int sid)
        {
            return fetch(rentbooks + "false", sid);
        }

        public static DataSet fetchrbn(int sid)
        {
            return fetch(rentbooks + "true", sid);
        }

        public static DataSet fetchrentdata(string bname, int sid)
        {
            return fetch("select r.issue_date, r.days, r.last_date from rent r join book b on b.bid = r.bid where b.book_name = @p0 and r.sid = @p1 and not r.returned", bname, sid);
        }

        public static int multidater(string bname, string sname, int days)
        {
            // A copy is taken only when availble_qty is above 0 and the named student exists;
            // otherwise the CTE is empty, nothing is inserted and 0 is returned. With days 7,
            // last_date is today plus seven days.
            return exec("with b as (update book set availble_qty = availble_qty - 1, rent_qty = rent_qty + 1 where book_name = @p0 and availble_qty > 0 and exists (select 1 from student where student_name = @p1) returning bid) "
                + "insert into rent (sid, bid, issue_date, days, last_date, returned) select s.sid, b.bid, current_date, @p2, current_date + @p2, false from b, student s where s.student_name = @p1",
                bname, sname, days);
        }

        public static int retbook(string bname, int sid)
        {
            // Marks at most one open rental of this book for the student as returned, then puts
            // that copy back in stock; returns 0 when there was no open rental.
            return exec("with r as (update rent set returned = true where rid = (select r.rid from rent r join book b on b.bid = r.bid where b.book_name = @p0 and r.sid = @p1 and not r.returned limit 1) returning bid) "
                + "update book set availble_qty = availble_qty + 1, rent_qty = rent_qty - 1 where bid in (select bid from r)",
                bname, sid);
        }

        public static DataSet showdata(string sname)
        {
            return fetch("select b.book_name, b.publication, r.issue_date, r.days, r.last_date from rent r join book b on b.bid = r.bid join student s on s.sid = r.sid where s.student_name = @p0 and not r.returned", sname);
        }

        public static DataSet fetchstudetail1(string sname)
        {
            return fetch("select sid, student_name, branch_name, gender, dob, mobile, address, city, pin_code, email, password from student where student_name = @p0", sname);
        }

        public static int instpen(int sid, string bname, string pub, string charge, string remark)
        {
            return exec("insert into penalty (sid, book_name, publication, penalty_charge, penalty_remark) values (@p0, @p1, @p2, @p3, @p4)", sid, bname, pub, charge, remark);
        }

        public static DataSet fetchpen(int sid)
        {
            return fetch("select book_name, publication, penalty_charge, penalty_remark from penalty where sid = @p0", sid);
        }
    }
}
