namespace TorleTra.Core.Web {
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void TerminateSessionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
