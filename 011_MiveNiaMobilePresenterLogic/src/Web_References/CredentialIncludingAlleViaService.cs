using System;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Web_References
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "BasicHttpBinding_IAlleViaService", Namespace = "http://tempuri.org/")]
    public class CredentialIncludingAlleViaService : AlleViaService.AlleViaService
    {
        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            System.Net.WebRequest request = base.GetWebRequest(uri);
            System.Net.NetworkCredential dnl = this.Credentials as System.Net.NetworkCredential;

            request.Headers.Add("Authorization", String.Format("{0}:{1}", dnl.UserName, dnl.Password));
            request.Headers.Add("DeviceID", LocalSettingsController.GetString("DeviceID", null));
            return request;
        }

        public CredentialIncludingAlleViaService() { }
    }
}
