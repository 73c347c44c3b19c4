/*
用来演示 微信公众平台开发 例子
*/

using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using LitJson;

public partial class Default2 : System.Web.UI.Page
{
    public my_basic my_b;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, not on postbacks. It appends the OAuth2 access_token
        // path to the "weixin" app setting (a missing setting concatenates as empty) and writes
        // whatever my_b.getWebFile returns into the response.
        if (!Page.IsPostBack)
        {
            Response.Write(my_b.getWebFile(ConfigurationManager.AppSettings["weixin"] + "/sns/oauth2/access_token?appid=YOUR_APP_ID&secret=YOUR_APP_SECRET&code=YOUR_AUTH_CODE&grant_type=authorization_code"));
        }
    }
    /// <summary>
    /// Creates my_b here so it is set before Page_Load uses it.
    /// </summary>
    public Default2() {
        this.my_b = new my_basic();
    }
}
