using System.Reflection;
using System.Runtime.CompilerServices;
using Android.App;

// The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".

[assembly: AssemblyVersion ("1.0.0.0")]
