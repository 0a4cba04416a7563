/*
 * Backs the main master page; its load handler is empty.
 */
using System;
using System.Web.UI;

namespace Hesaplamalar
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
       
        }

      
    }

}
