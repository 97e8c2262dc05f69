namespace TorleTra.Core.Web {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public class ApproveSessionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal ApproveSessionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return (string) this.results[0];
            }
        }
    }
}
