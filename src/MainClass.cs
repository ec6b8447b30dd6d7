/*
 * Loads assemblies stored as byte arrays in an embedded resource set and supplies them when the
 * runtime cannot find a dependency, then runs a script engine with the command-line arguments. The
 * static constructor hooks the resolver and preloads three assemblies before Main runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using Microsoft.Win32;
using System.Windows.Forms;
using Produire;

partial class MainClass {
    static private ScriptEngine engine;
    /// <summary>
    /// Cache of loaded assemblies, keyed by full name and by any name a request used.
    /// </summary>
    static Dictionary<string, Assembly> list=new Dictionary<string, Assembly>();
    static ResourceManager rm=new ResourceManager("anybody_setup_xdoc2txt_200", typeof (MainClass).Assembly);
    static Assembly Resolve(object sender, ResolveEventArgs args) {
        string n=args.Name;
        if (!list.ContainsKey(n))
            try {
                 Assembly ass=Assembly.Load((byte[])(rm.GetObject(n)));
                // Storing under both names lets a repeat request by either name skip reloading.
                list[n]=list[ass.FullName]=ass;
            } catch {
            }
        Assembly found;
        return list.TryGetValue(n, out found) ? found : null;
    }
    static MainClass() {
        AppDomain.CurrentDomain.AssemblyResolve+=new ResolveEventHandler(Resolve);
        Assembly assPack;
        assPack=Assembly.Load((byte[])(rm.GetObject("utopiatHost")));
        list[assPack.FullName]=assPack;
        assPack=Assembly.Load((byte[])(rm.GetObject("utopiatControl")));
        list[assPack.FullName]=assPack;
        assPack=Assembly.Load((byte[])(rm.GetObject("ProduireCore")));
        list[assPack.FullName]=assPack;

    }

    [STAThread]
    public static void Main(string[] a) {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        MainClass m=new MainClass();
        m.RunCode(a);
    }

    void RunCode(string[] a) {
        engine=new ScriptEngine();
        engine.Run(a);
    }

}
