/*
 * Code-behind for a form that stores each submission as a new pishnahad row through LINQ to SQL,
 * then clears the form and shows a confirmation label.
 */
using System;
using System.Web.UI.WebControls;

namespace foroshgah
{
    public class contact : System.Web.UI.Page
    {
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected TextBox TextBox2;
        protected TextBox TextBox3;
        protected RequiredFieldValidator RequiredFieldValidator3;
        protected TextBox TextBox4;
        protected RequiredFieldValidator RequiredFieldValidator4;
        protected TextBox TextBox5;
        protected RequiredFieldValidator RequiredFieldValidator5;
        protected TextBox TextBox6;
        protected Label labelmessage;
        protected Button Button2;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            pishnahad item = new pishnahad();
            item.name = TextBox2.Text;
            item.famil = TextBox3.Text;
            item.mozoe = TextBox4.Text;
            item.email = TextBox5.Text;
            item.matn = TextBox6.Text;
            // The id is left unset because the column is database-generated; SubmitChanges runs
            // the INSERT and writes the new id back into item.
            db.pishnahads.InsertOnSubmit(item);
            db.SubmitChanges();
            labelmessage.Visible = true;
            // Clearing happens only after SubmitChanges returns, so if the insert throws, the
            // user's text stays in the boxes.
            TextBox2.Text = "";
            TextBox3.Text = "";
            TextBox4.Text = "";
            TextBox5.Text = "";
            TextBox6.Text = "";
        }
    }
}
