using Integration.Fornecedores.ExportITask;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using Classes;
using Transportes.Global.Common;

namespace Integration.Fornecedores.CTTExpresso
{
    public class CTTExport : iTaskExport
    {
        private string Folder = ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.Export.CTTEXFolder"];
        private string TempFolder = ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.Export.CTTEXTempFolder"];

        public string nome => "CTTEX";

        /// <summary>
        /// Both folders are checked before anything is read so that no file is half produced.
        /// </summary>
        public void Run(PedidoExportacao umPedido, List<string> Files)
        {
            if (!Directory.Exists(Folder))
                throw new Exception("A pasta dos CTTExpress não existe");

            if (!Directory.Exists(TempFolder))
                throw new Exception("A pasta temporaria dos CTTExpress não existe");

            if (umPedido != null)
            {
                LoggingHelper.Information(string.Format("{0}: E executar o pedido: {1}", nome, umPedido.PedidoExportacao), LoggingCategoryType.ApplicationProcessing);

                // Only notes for this courier are taken; Empresa_Externa must not be null or
                // ToLower throws.
                List<clsCartas_Porte> _cps = umPedido.CartasPorte.Where(p => p.Empresa_Externa.ToLower() == "cttex").ToList();
                if (_cps == null || _cps.Count == 0)
                {
                    LoggingHelper.Information(string.Format("{0}: Não existem cartas de porte no pedido: {1}", nome, umPedido.PedidoExportacao), LoggingCategoryType.ApplicationProcessing);
                    return;
                }
                // A note with no courier reference, or one still equal to its own number, has not
                // been registered yet and goes into the new file; the next filter is the exact
                // complement, so each note takes one path only.
                List<clsCartas_Porte> _nence = _cps.Where(p => string.IsNullOrEmpty(p.Num_Carta_Porte_Ext) || p.Num_Carta_Porte_Ext == p.CartaPorte).ToList();
                if (_nence != null && _nence.Count > 0)
                {
                    gerarFicheiro(_nence);
                }

                List<clsCartas_Porte> _fech = _cps.Where(p => !string.IsNullOrEmpty(p.Num_Carta_Porte_Ext) && p.Num_Carta_Porte_Ext != p.CartaPorte).ToList();
                if (_fech != null && _fech.Count > 0)
                {
                    CTTExpressoHelper.Fechar(_fech);
                }
            }
            else
                LoggingHelper.Information(string.Format("{0}: O pedido é inválido!", nome), LoggingCategoryType.ApplicationProcessing);
        }

        private void gerarFicheiro(List<clsCartas_Porte> awbS)
        {
            // The millisecond timestamp keeps names apart between runs; two files made in the same
            // millisecond would collide on the move.
            string filen = string.Format("{0}{1}{2}", "CTTEX", DateTime.Now.ToString("yyyyMMddHHmmssfff"), ".txt");

            // The file is fully written in the temporary folder and only then moved, so the pickup
            // folder never shows a half-written file.
            string ficheiro = Path.Combine(TempFolder, filen);

            using (StreamWriter fw = new StreamWriter(ficheiro, false, Encoding.Default))
            {
                foreach (clsCartas_Porte awb in awbS)
                {
                    Insere_Ficheiro(fw, awb);
                }

                fw.Close();
            }

            File.Move(ficheiro, Path.Combine(Folder, filen));
        }


        private void Insere_Ficheiro(StreamWriter fw, clsCartas_Porte umaCarta_Porte)
        {
            string CPDestino = null;
            int SZ = 0;
            int PDT = 0;

            // Outside Portugal the postal code is kept in CPDestino and written in the 4-digit
            // postal code field; SZ stays 0.
            if (umaCarta_Porte.PaisDestinatario.ToLower() == "pt")
            {
                // A Portuguese postal code is expected as "NNNN-NNN", 8 characters, e.g.
                // "1000-205" gives PDT 1000 and SZ 205; any other length stops the whole file.
                if (umaCarta_Porte.CodigoPostalDestinatario.Length != 8)
                    throw new Exception("Código postal do destinatário inválido");
                // TryParse leaves 0 on non-digits, so a malformed part is written as 0 instead of
                // failing; character 4, the separator, is skipped.
                Int32.TryParse(umaCarta_Porte.CodigoPostalDestinatario.Substring(0, 4), out PDT);
                Int32.TryParse(umaCarta_Porte.CodigoPostalDestinatario.Substring(5), out SZ);
            }
            else
            {
                CPDestino = umaCarta_Porte.CodigoPostalDestinatario;
            }

            // Both phone fields call StartsWith, which would throw on null.
            if (umaCarta_Porte.TelefoneDestinatario == null)
                umaCarta_Porte.TelefoneDestinatario = "";

            // Fields are joined by "+", and empty slots are written as "++"; the field order and
            // count must stay as they are. Decimals use a comma, e.g. 12.5 kg becomes "12,5".
            fw.WriteLine(string.Format("{0}+{1}+{2}+{3}ue+{4}++{5}+{6}+{7}+{8}+{9}++{10}+{11}++{12}+{13}++{14}+0++{15}++{16}+0+0+0+0+0",
                    umaCarta_Porte.CartaPorte, //ID de Transporte / Tracking Number
                    umaCarta_Porte.Total_Pacotes, //Número de pacotes. Valor entre 1 e 999.
                    umaCarta_Porte.Total_Kgs.ToString().Replace(".", ","), //Peso Taxável.
                    (umaCarta_Porte.Valor == 0 ? "0" : Math.Round(umaCarta_Porte.Valor, 2).ToString().Replace(".", ",")), //Valor reembolso .
                    umaCarta_Porte.NomeDestinatario, //Nome
                    umaCarta_Porte.Para, //Empresa
                    umaCarta_Porte.Morada1Destinatario + " " + umaCarta_Porte.Morada2Destinatario, //Endereço
                    umaCarta_Porte.CidadeDestinatario,//Cidade
                    CPDestino ?? PDT.ToString(), //Código Postal a 4 digitos  Obrigatório para moradas de Portugal Continental, Regiões Autónomas das Ilhas dos Açores e da Madeira. 
                    SZ, //Código Postal a 3 digitos  Obrigatório para moradas de Portugal Continental, Regiões Autónomas das Ilhas dos Açores e da Madeira. 
                    umaCarta_Porte.Pedido_Documento_Observacoes, //Descrição do conteúdo  Não.
                    0,
                    umaCarta_Porte.TelefoneDestinatario.StartsWith("9") ? null : umaCarta_Porte.TelefoneDestinatario,//Telefone Um número de telefone para contactar o destinatário  Disponível no âmbito da Parceria CTT Expresso - 96250 - SEUR, como funcionalidade opcional, que deve ser acordada entre as partes.
                    0,
                    umaCarta_Porte.PaisDestinatario, //Código do País
                    umaCarta_Porte.CobrancaDinheiro ? "CP2" : "CP2",//Tipo de Serviço
                    umaCarta_Porte.TelefoneDestinatario.StartsWith("9") ? umaCarta_Porte.TelefoneDestinatario : null //Telemovel Um número de telemóvel para contactar o destinatário  Disponível no âmbito da Parceria CTT Expresso - 96250 - SEUR, como funcionalidade opcional, que deve ser acordada entre as partes.
                    ));

        }
    }
}
