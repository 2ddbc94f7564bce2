/*
 * Command-line host that reads its first argument as an operation and passes the work to CTTExport
 * or CTTExpressoHelper. Shipment notes are loaded from JSON files by Ler. For inserir, Gravar
 * writes the note back over its input file, both through a callback given to the helper and again
 * after the label codes are copied into the packages. The exit code is 0 on success, 1 on any
 * exception or a missing POD, and 2 for the usage text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Classes;
using Integration.Fornecedores.CTTExpresso;
using Integration.Fornecedores.ExportITask;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CTTExpressoExemplo
{
    /// <summary>
    /// Does the host's part for each operation of the library: the export runner's and the company program's.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                // With fewer than two arguments the usage branch is always chosen, even for a
                // known command: "tracking" alone becomes "" and exits with 2.
                switch (args.Length > 1 ? args[0] : "")
                {
                    case "exportar":
                        new CTTExport().Run(new PedidoExportacao { PedidoExportacao = 1, CartasPorte = Ler(args[1]) }, new List<string>());
                        Console.WriteLine("Pedido exportado");
                        break;
                    case "inserir":
                        // Single throws when the file holds no note or more than one, and the
                        // catch below turns that into exit code 1.
                        clsCartas_Porte nota = Ler(args[1]).Single();
                        DataTable etiquetas = CTTExpressoHelper.Inserir(nota, () => Gravar(args[1], nota));
                        // Labels and packages are paired by position, and the loop stops at the
                        // shorter list: with 3 rows and 2 packages only packages 0 and 1 get a
                        // code, and null Pacotes counts as zero.
                        for (int i = 0; i < etiquetas.Rows.Count && i < (nota.Pacotes?.Count ?? 0); i++)
                            nota.Pacotes[i].Carta_Porte_Ext = (string)etiquetas.Rows[i]["CartaPorte"];
                        // Saved again so that the file also holds the package codes copied above.
                        Gravar(args[1], nota);
                        Console.WriteLine($"Registada como {nota.Num_Carta_Porte_Ext}");
                        foreach (DataRow row in etiquetas.Rows)
                            Console.WriteLine($"{row["ID"]}\t{row["CartaPorte"]}");
                        break;
                    case "fechar":
                        CTTExpressoHelper.Fechar(Ler(args[1]));
                        Console.WriteLine("Remessas fechadas");
                        break;
                    case "tracking":
                    case "tracking2":
                        var estados = new List<Carta_Porte_Estado>();
                        if (args[0] == "tracking") CTTExpressoHelper.Tracking(args.Skip(1).ToList(), estados);
                        else CTTExpressoHelper.Tracking2(args.Skip(1).ToList(), estados);
                        estados.ForEach(e => Console.WriteLine($"{e.Carta_Porte}\t{e.Data:yyyy-MM-dd HH:mm:ss}\t{e.Estado}\t{e.Observacoes}\t{e.Plataforma}"));
                        Console.WriteLine($"{estados.Count} estado(s)");
                        break;
                    case "pod":
                    case "pod2":
                        bool convertido;
                        if (args[0] == "pod")
                        {
                            // Only the pod branch asks for a token first; pod2 calls LoadPOD2
                            // without one.
                            CTTExpressoHelper.GerarToken();
                            convertido = CTTExpressoHelper.LoadPOD(args[1], args[2], args[3]);
                        }
                        else
                            convertido = CTTExpressoHelper.LoadPOD2(args[1], args[2], args[3]);
                        // The JPG path is built here from the third path argument and the code,
                        // not received from the helper.
                        Console.WriteLine(convertido ? $"POD em {Path.Combine(args[3], args[1] + ".jpg")}" : "Sem POD");
                        return convertido ? 0 : 1;
                    default:
                        Console.WriteLine("Uso: exportar NOTAS.json | inserir NOTA.json | fechar NOTAS.json | tracking CODIGO... | tracking2 CODIGO... | pod CODIGO TEMP UPLOAD | pod2 CODIGO TEMP UPLOAD");
                        return 2;
                }
                return 0;
            }
            catch (Exception ex)
            {
                // GetBaseException gives the innermost cause. A pod or pod2 call with fewer than
                // four arguments also lands here, as an index out of range.
                Console.Error.WriteLine($"Erro: {ex.GetBaseException().Message}");
                return 1;
            }
        }

        /// <summary>A file holds one note or an array of notes.</summary>
        private static List<clsCartas_Porte> Ler(string ficheiro)
        {
            JToken json = JToken.Parse(File.ReadAllText(ficheiro));
            // Any top-level JSON value that is not an array is read as a single note.
            return json is JArray ? json.ToObject<List<clsCartas_Porte>>() : new List<clsCartas_Porte> { json.ToObject<clsCartas_Porte>() };
        }

        private static void Gravar(string ficheiro, clsCartas_Porte nota)
        {
            File.WriteAllText(ficheiro, JsonConvert.SerializeObject(nota, Formatting.Indented));
        }
    }
}
