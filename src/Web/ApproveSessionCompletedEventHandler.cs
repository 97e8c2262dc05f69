namespace TorleTra.Core.Web {
    using System.CodeDom.Compiler;

    [GeneratedCode("System.Web.Services", "2.0.50727.4016")]
    public delegate void ApproveSessionCompletedEventHandler(object sender, ApproveSessionCompletedEventArgs e);
}
