using System.Diagnostics;
using System.IO;

namespace Classes
{
    public static class Helpers
    {
        /// <summary>
        /// Drops the Portuguese calling code, in the forms 00351, +351 and 351, from the start of a
        /// phone number.
        /// </summary>
        public static string RemoverTelefoneIndicativo(string telefone)
        {
            if (telefone == null) return null;

            foreach (string indicativo in new[] { "00351", "+351", "351" })
                if (telefone.StartsWith(indicativo))
                    return telefone.Substring(indicativo.Length);

            return telefone;
        }

        /// <summary>
        /// Converts the first page of a PDF into a JPG with Ghostscript (gs). True when the JPG was
        /// made.
        /// </summary>
        public static bool ConverterFicheiros(string ficheiroPdf, string ficheiroJpg)
        {
            if (File.Exists(ficheiroJpg)) File.Delete(ficheiroJpg);

            var info = new ProcessStartInfo("gs", $"-q -dSAFER -dBATCH -dNOPAUSE -sDEVICE=jpeg -r150 -dFirstPage=1 -dLastPage=1 -sOutputFile=\"{ficheiroJpg}\" \"{ficheiroPdf}\"")
            {
                UseShellExecute = false
            };

            using (Process gs = Process.Start(info))
            {
                gs.WaitForExit();
                return gs.ExitCode == 0 && File.Exists(ficheiroJpg);
            }
        }
    }
}
