// Stand-in for the DevExpress WinForms suite: no registry serves it. Plain WinForms code with the
// namespaces and type names the program uses and only the members it calls; not the real library.
namespace DevExpress
{
    internal static class StandIn { }
}
