namespace TorleTra.Core.Web {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    [GeneratedCode("System.Web.Services", "2.0.50727.4016"), WebServiceBinding(Name="LicenseServiceSoap", Namespace="http://tempuri.org/")]
    public class LicenseService : SoapHttpClientProtocol {
        private SendOrPostCallback ApproveSessionOperationCompleted;
        private SendOrPostCallback TerminateSessionOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public event ApproveSessionCompletedEventHandler ApproveSessionCompleted;
        public event TerminateSessionCompletedEventHandler TerminateSessionCompleted;

        public LicenseService() {
            this.Url = StringResourceDecoder.GetString(-723379543);
            if (this.IsLocalFileSystemWebService(this.Url)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        [SoapDocumentMethod("http://tempuri.org/ApproveSession", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ApproveSession(string productName, string licenseKey) {
            return (string) this.Invoke(StringResourceDecoder.GetString(-723379566), new object[] { productName, licenseKey })[0];
        }

        public void ApproveSessionAsync(string productName, string licenseKey) {
            this.ApproveSessionAsync(productName, licenseKey, null);
        }

        public void ApproveSessionAsync(string productName, string licenseKey, object userState) {
            if (this.ApproveSessionOperationCompleted == null) {
                this.ApproveSessionOperationCompleted = new SendOrPostCallback(this.OnApproveSessionOperationCompleted);
            }
            this.InvokeAsync(StringResourceDecoder.GetString(-723379566), new object[] { productName, licenseKey }, this.ApproveSessionOperationCompleted, userState);
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if ((url == null) || (url == string.Empty)) {
                return false;
            }
            Uri wsUri = new Uri(url);
            return (wsUri.Port >= 1024) && (string.Compare(wsUri.Host, StringResourceDecoder.GetString(-723379514), StringComparison.OrdinalIgnoreCase) == 0);
        }

        private void OnApproveSessionOperationCompleted(object arg) {
            if (this.ApproveSessionCompleted != null) {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.ApproveSessionCompleted(this, new ApproveSessionCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        private void OnTerminateSessionOperationCompleted(object arg) {
            if (this.TerminateSessionCompleted != null) {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.TerminateSessionCompleted(this, new AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/TerminateSession", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void TerminateSession(string productName, string licenseKey) {
            this.Invoke(StringResourceDecoder.GetString(-723379463), new object[] { productName, licenseKey });
        }

        public void TerminateSessionAsync(string productName, string licenseKey) {
            this.TerminateSessionAsync(productName, licenseKey, null);
        }

        public void TerminateSessionAsync(string productName, string licenseKey, object userState) {
            if (this.TerminateSessionOperationCompleted == null) {
                this.TerminateSessionOperationCompleted = new SendOrPostCallback(this.OnTerminateSessionOperationCompleted);
            }
            this.InvokeAsync(StringResourceDecoder.GetString(-723379463), new object[] { productName, licenseKey }, this.TerminateSessionOperationCompleted, userState);
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((this.IsLocalFileSystemWebService(base.Url) && !this.useDefaultCredentialsSetExplicitly) && !this.IsLocalFileSystemWebService(value)) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
    }
}
