/*
 * Registration page: buttonsave_Click stores a new user row whose password field holds a salted
 * PBKDF2 hash from HashPassword, then clears every box and shows lblmessage. The master page's
 * login calls the same HashPassword to verify a password.
 */
using System;
using System.Security.Cryptography;
using System.Web.UI.WebControls;

namespace foroshgah
{
    public class sabtenam : System.Web.UI.Page
    {
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected TextBox TextBox2;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected TextBox TextBox3;
        protected CompareValidator CompareValidator1;
        protected RequiredFieldValidator RequiredFieldValidator3;
        protected TextBox TextBox4;
        protected RequiredFieldValidator RequiredFieldValidator4;
        protected TextBox TextBox5;
        protected TextBox TextBox6;
        protected RegularExpressionValidator RegularExpressionValidator1;
        protected RequiredFieldValidator RequiredFieldValidator5;
        protected TextBox TextBox7;
        protected TextBox TextBox8;
        protected TextBox TextBox9;
        protected Label lblmessage;
        protected Button buttonsave;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void buttonsave_Click(object sender, EventArgs e)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            user item = new user();
            item.username = TextBox2.Text;
            // Guid.ToByteArray gives 16 bytes, a new salt for each user; the login code depends on
            // this length when it takes the first 24 characters.
            item.password = HashPassword(TextBox3.Text, Guid.NewGuid().ToByteArray());
            item.name = TextBox5.Text;
            item.famil = TextBox6.Text;
            item.email = TextBox7.Text;
            item.phone = TextBox8.Text;
            item.mobile = TextBox9.Text;
            db.users.InsertOnSubmit(item);
            db.SubmitChanges();
            lblmessage.Visible = true;
            // Clearing runs only after SubmitChanges returns without throwing.
            TextBox2.Text = "";
            TextBox3.Text = "";
            TextBox4.Text = "";
            TextBox5.Text = "";
            TextBox6.Text = "";
            TextBox7.Text = "";
            TextBox8.Text = "";
            TextBox9.Text = "";
        }

        // The salt and the password's PBKDF2 hash, each in base64.
        public static string HashPassword(string password, byte[] salt)
        {
            // Rfc2898DeriveBytes (PBKDF2 with HMAC-SHA1) runs 10000 iterations to yield 16 bytes;
            // with a 16-byte salt each part encodes to 24 base64 characters, 48 in all, which fits
            // the NVarChar(50) password column.
            return Convert.ToBase64String(salt) + Convert.ToBase64String(new Rfc2898DeriveBytes(password, salt, 10000).GetBytes(16));
        }
    }
}
