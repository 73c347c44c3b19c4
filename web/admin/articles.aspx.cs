/*
 * Defines a Web Forms page whose load handler does nothing; its constructor creates a my_basic and
 * a my_conn and keeps them in public fields.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Services;

public partial class admin_articles : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected TextBox TextBox1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    #region my_c等函数
    public my_basic my_b;
    public my_conn my_c;
    public admin_articles()
    {
        // ASP.NET builds a new page object per request, so each request gets its own pair of these
        // objects.
        my_b = new my_basic();
        my_c = new my_conn();
    }
    #endregion
}
