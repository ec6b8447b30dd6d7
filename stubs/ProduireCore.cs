// Stand-in for the script engine's library ProduireCore: it only shows the arguments it runs with.
namespace Produire {
    public class ScriptEngine {
        public void Run(string[] args) {
            System.Console.WriteLine("Run(" + string.Join(", ", args) + ")");
        }
    }
}
