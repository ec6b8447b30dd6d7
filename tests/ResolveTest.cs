// Asks MainClass.Resolve for a library by its resource name, by a loaded full name, and for one it lacks.
using System;
using System.Reflection;

class ResolveTest {
    static void Main() {
        MethodInfo r=Assembly.LoadFrom("bin/Program.exe").GetType("MainClass").GetMethod("Resolve", BindingFlags.NonPublic|BindingFlags.Static);
        foreach (string n in new[] {"utopiatHost", "ProduireCore, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null", "none"})
            Console.Write((r.Invoke(null, new object[] {null, new ResolveEventArgs(n)})!=null) + ";");
    }
}
