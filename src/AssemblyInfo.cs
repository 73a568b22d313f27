using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;

[assembly: SecurityRules(SecurityRuleSet.Level1)]
[assembly: AssemblyCompany("Example Software")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCopyright("Copyright © 2009-2016 Example Software")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("calendar")]
[assembly: AssemblyTitle("calendar")]
[assembly: AssemblyVersion("1.1.0.335")]
