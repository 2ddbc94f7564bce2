// Stand-in for CTT Expresso's servers: starts Servidor on this machine with its App.config settings.
using System;
using System.Configuration;
using System.Threading;

namespace Stubs.CTTExpresso
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var cfg = ConfigurationManager.AppSettings;
            string url = args.Length > 0 ? args[0] : cfg["Url"];
            var servidor = new Servidor(url, new Guid(cfg["AuthenticationID"]), new Guid(cfg["Conta"]), cfg["Utilizador"], cfg["Password"]);
            servidor.Iniciar();
            Console.WriteLine($"Stand-in dos CTT Expresso à escuta em {url}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
