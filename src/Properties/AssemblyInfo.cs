using System.Reflection;
using System.Runtime.InteropServices;

// Thông tin phiên bản: FormMain ghi ProductVersion lên tiêu đề và UpdateChecker so nó với Update.xml trên máy chủ.
[assembly: AssemblyTitle("QUẢN LÝ DỰ ÁN 360")]
[assembly: AssemblyProduct("QUẢN LÝ DỰ ÁN 360")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
