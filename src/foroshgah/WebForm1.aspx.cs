/*
 * Empty code-behind page; vorod.aspx redirects visitors without an admin session here.
 */
using System;

namespace foroshgah
{
    public class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
