/*
 * Declares the data-access contract for accounts, books and lending. It covers email checks,
 * sign-up, login, password change, saving and editing books, issuing and returning, and filtered
 * book lists, and UserRepos implements it.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace LMS.Models
{
    public interface IUserRepos
    {
        bool isUserNameAvailable(string u);
        bool createAccount(User u);
        User verify(string email, string password);
        Boolean saveBook(Book book, HttpRequestBase Request, HttpServerUtilityBase Server);
        List<Book> getBooks(string currentFilter, string searchString);
        /// <summary>
        /// This getBooks overload returns one book by id rather than a list.
        /// </summary>
        Book getBooks(int bid);
        void changeBook(Book book);
        Boolean issueBook(int bid, int mid);
        Boolean returnBook(int bid, int mid);
        bool changePassword(User u, string oldp, string newpass);
        List<Book> getIssuedBooks(int uid, string currentFilter, string searchString);

        List<Book> getReturnedBooks(int uid, string currentFilter, string searchString);

    }
}
