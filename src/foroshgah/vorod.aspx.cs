/*
 * Administrator page for editing the text of modiriat rows, chosen by DropDownList1's position, in
 * a CKEditor control; the master page displays those rows.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using CKEditor.NET;

namespace foroshgah
{
    public class vorod : System.Web.UI.Page
    {
        protected Button Button5;
        protected Button Button4;
        protected DropDownList DropDownList1;
        protected CKEditorControl CKEditorControl1;
        protected GridView GridView1;
        protected LinqDataSource LinqDataSource1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The flag is set by the master page's admin login; without it the visitor is
            // redirected before any editing.
            if (Session["admin"] == null)
            {
                Response.Redirect("WebForm1.aspx");
            }
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected void Button4_Click(object sender, EventArgs e)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            // Row id equals the zero-based dropdown position, so the first entry edits row 0, the
            // master page's marquee text.
            var query = from p in db.modiriats
                        where p.id == DropDownList1.SelectedIndex
                        select p;
            foreach (modiriat item in query)
            {
                CKEditorControl1.Text = item.matn.ToString();
            }
        }

        protected void Button5_Click(object sender, EventArgs e)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            var query = from p in db.modiriats
                        where p.id == DropDownList1.SelectedIndex
                        select p;
            foreach (modiriat item in query)
            {
                // Assigning through the property raises the change events, so SubmitChanges issues
                // an UPDATE for this row; with no matching row it sends nothing.
                item.matn = CKEditorControl1.Text;
            }
            db.SubmitChanges();
        }
    }
}
