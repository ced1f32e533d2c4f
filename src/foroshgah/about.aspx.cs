/*
 * Code-behind for a page with no server-side logic; Page_Load is empty.
 */
using System;

namespace foroshgah
{
    public class about : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
