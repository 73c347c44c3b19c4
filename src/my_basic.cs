/*
 * String helpers for quote doubling and substring swapping, plus downloading a URL's body as UTF-8
 * text.
 */
using System.Net;
using System.Text;

public class my_basic
{
    public string c_string(string s)
    {
        // Doubling each single quote lets the text sit inside a single-quoted SQL literal.
        return s.Replace("'", "''");
    }

    public string tihuan(string s, string a, string b)
    {
        return s.Replace(a, b);
    }

    public string getWebFile(string url)
    {
        WebClient client = new WebClient();
        client.Encoding = Encoding.UTF8;
        return client.DownloadString(url);
    }
}
