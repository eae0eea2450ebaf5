using System.Runtime.InteropServices;

// The id of the assembly's type library (the TypeLib entry of its COM controls).
[assembly: Guid("a93ebcc1-3c59-49c3-a8a1-e945f62afd8d")]
