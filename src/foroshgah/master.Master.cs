/*
 * Master page code run for every content page: on each load it fills a marquee and three labels
 * from the modiriat rows with ids 0 to 3, the same rows vorod.aspx edits. Button2_Click logs in
 * either the administrator, through an app setting and a session flag, or a registered user by
 * recomputing the stored salted hash. Button3_Click reports whether a kharid row exists for a
 * given shomarefish.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace foroshgah
{
    public class master : System.Web.UI.MasterPage
    {
        protected ContentPlaceHolder head;
        protected HtmlForm form1;
        protected Label lblmessage;
        protected Label lbluser;
        protected HyperLink HyperLink14;
        protected HyperLink HyperLink4;
        protected HyperLink HyperLink13;
        protected HyperLink HyperLink2;
        protected HyperLink HyperLink3;
        protected HyperLink HyperLink1;
        protected HyperLink HyperLink7;
        protected HyperLink HyperLink6;
        protected HyperLink HyperLink8;
        protected HyperLink HyperLink9;
        protected HyperLink HyperLink10;
        protected HyperLink HyperLink11;
        protected HyperLink HyperLink12;
        protected TextBox TextBox2;
        protected TextBox TextBox3;
        protected Label labelvorod;
        protected Button Button2;
        protected ContentPlaceHolder ContentPlaceHolder1;
        protected Label Labelakhbar;
        protected Label Labelmhsolat;
        protected Literal Literal1;
        protected TextBox TextBox4;
        protected Label labelpaygiri;
        protected Button Button3;

        protected void Page_Load(object sender, EventArgs e)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();

            // id is the primary key, so each of these four queries yields at most one row; if the
            // row is missing the control keeps its markup text, and a null matn throws at
            // ToString.
            var announcements = from p in db.modiriats where p.id == 0 select p;
            foreach (modiriat item in announcements)
            {
                Literal1.Text = " <marquee align=center direction=up> " + item.matn.ToString() + " </marquee>";
            }

            var news = from p in db.modiriats where p.id == 1 select p;
            foreach (modiriat item in news)
            {
                Labelakhbar.Text = item.matn.ToString();
            }

            var products = from p in db.modiriats where p.id == 2 select p;
            foreach (modiriat item in products)
            {
                Labelmhsolat.Text = item.matn.ToString();
            }

            var messages = from p in db.modiriats where p.id == 3 select p;
            foreach (modiriat item in messages)
            {
                lblmessage.Text = item.matn.ToString().Trim();
            }
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            if (TextBox2.Text == "admin" && TextBox3.Text == ConfigurationManager.AppSettings["adminpassword"])
            {
                // vorod.aspx only checks that this session value is non-null.
                Session["admin"] = true;
                Response.Redirect("vorod.aspx");
            }
            else
            {
                DataClasses1DataContext db = new DataClasses1DataContext();
                // The username filter runs in SQL, but AsEnumerable moves the password check into
                // memory, because HashPassword cannot be translated to SQL. Stored passwords begin
                // with the base64 of a 16-byte salt, which is 24 characters (6 groups of 4, with
                // padding), so Substring(0, 24) recovers the salt, and the recomputed string
                // equals the stored one when the password matches.
                var found = from p in db.users.Where(u => u.username == TextBox2.Text).AsEnumerable()
                            where p.password == sabtenam.HashPassword(TextBox3.Text, Convert.FromBase64String(p.password.Substring(0, 24)))
                            select p;
                // Count() runs the query; with no match both labels are hidden, so a failed login
                // shows nothing.
                if (found.Count() == 0)
                {
                    labelvorod.Visible = false;
                    lbluser.Visible = false;
                }
                else
                {
                    labelvorod.Visible = true;
                    lbluser.Text = " خوش آمدید " + TextBox2.Text + " کاربر گرامی ";
                    lbluser.Visible = true;
                }
            }
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            int shomarefish;
            // When parsing fails shomarefish is 0, but the !valid test short-circuits so the query
            // is never executed.
            bool valid = int.TryParse(TextBox4.Text, out shomarefish);
            // The int is widened to compare with the nullable decimal column; rows with NULL never
            // match.
            var found = from p in db.kharids
                        where p.shomarefish == shomarefish
                        select p;
            if (!valid || found.Count() == 0)
            {
                labelpaygiri.Text = " خریدی با این شماره فیش ثبت نشده است ";
            }
            else
            {
                labelpaygiri.Text = " خرید شما با این شماره فیش ثبت شده است ";
            }
        }
    }
}
