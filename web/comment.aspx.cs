/*
 * Saves a submitted comment: on the first request it reads four values, inserts them into
 * sl_Comment with a fixed audit status, then redirects to the error page with a message and the
 * referring URL.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
public class Comment : System.Web.UI.Page
{
    my_basic my_b = new my_basic();
    my_conn my_c = new my_conn();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // A missing parameter makes ToString throw. u1 and u4 may come from any request
            // collection; u2 and u3 come only from the query string.
            string u1 = my_b.c_string(Request["u1"].ToString());
            string u4 = my_b.c_string(Request["u4"].ToString());
            // Doubling each quote keeps the value inside its single-quoted SQL literal, so O'Brien
            // becomes O''Brien.
            string u2 = Request.QueryString["u2"].ToString().Replace("'", "''");
            string u3 = Request.QueryString["u3"].ToString().Replace("'", "''");


            string audit = "未通过";
            my_c.GetTable("insert into sl_Comment(u1,u2,u3,u4,audit) values('" + u1 + "','" + u2 + "','" + u3 + "','" + u4 + "','" + audit + "')");
            // Convert.ToString gives an empty string when there is no referrer.
            Response.Redirect("/err.aspx?err=评论成功，正在返回&errurl=" + my_b.tihuan(Convert.ToString(Request.UrlReferrer), "&", "fzw123"));
        }
    }
}
