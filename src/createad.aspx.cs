/*
 * Saves an advertisement email as stored email records and shows existing records in a grid. On
 * submit it adds one marker record addressed to "INITIAL" with Processing status, then one Pending
 * record per confirmed subscriber. All records share the trimmed title, content and current user
 * name. The grid binds only on the first, non-postback load and is not rebound after submit.
 */
using System;
using System.Data;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using QuasaLia.WAModel.Common;
using QuasaLia.WAModel.Management;
using QuasaLia.WADAL.Common;

public partial class Page_CreateAD : System.Web.UI.Page
{
    private QuasaLia.WADAL.Management.EmailList elDAL = new QuasaLia.WADAL.Management.EmailList();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks keep the grid from view state, so binding runs once.
        if (!IsPostBack)
        {
            BindADList();
        }
    }

    private void BindADList()
    {

        gvADList.DataSource = elDAL.GetList(string.Empty);
        gvADList.DataBind();
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {


        SubscribeAD ad = new SubscribeAD();
        EmailList initEL = new EmailList();
        initEL.Category = EmailCategory.AD.ToString();
        initEL.Title = txtADTitle.Text.Trim();
        initEL.Content = txtADContent.Text.Trim();
        initEL.CreatedBy = System.Web.HttpContext.Current.User.Identity.Name;
        // Each record takes its own DateTime.Now, so timestamps can differ slightly across the
        // loop.
        initEL.CreatedTime = DateTime.Now;
        initEL.Status = EmailStatus.Processing.ToString();
        initEL.To = "INITIAL";
        elDAL.Add(initEL);

        // The filter string becomes, for example, "Status='Confirmed'", and only the first table's
        // rows are read.
        foreach (DataRow emailitem in ad.GetList("Status='" + SubscribeStatus.Confirmed.ToString() + "'").Tables[0].Rows)
        {
            EmailList el = new EmailList();
            el.Category = EmailCategory.AD.ToString();
            el.Title = txtADTitle.Text.Trim();
            el.Content = txtADContent.Text.Trim();
            el.CreatedBy = System.Web.HttpContext.Current.User.Identity.Name;
            el.CreatedTime = DateTime.Now;
            el.Status = EmailStatus.Pending.ToString();
            el.To = emailitem["Email"].ToString();
            elDAL.Add(el);
        }
    }


}
