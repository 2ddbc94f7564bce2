/*
 * Tests CTTExpressoHelper and CTTExport against the Servidor from Stubs.CTTExpresso, which one
 * StandIn fixture starts for the whole class. Before each test the constructor empties the
 * collection, temporary and upload folders, so a test's file assertions see only what that test
 * wrote. The helpers follow the order the service needs. A note is built with Nota and registered
 * with Inserir, then closed with Fechar and delivered through Servidor.Entregar. Only after that
 * do tracking and proof-of-delivery calls return its events and files.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Classes;
using Integration.Fornecedores.CTTExpresso;
using Integration.Fornecedores.ExportITask;
using Stubs.CTTExpresso;
using Xunit;

namespace CTTExpresso.Tests
{
    /// <summary>
    /// Starts the stand-in for CTT Expresso's servers where tests/App.config points the library.
    /// </summary>
    public class StandIn : IDisposable
    {
        /// <summary>
        /// Passed to the Servidor and stamped on every note by Nota; a note carrying any other Guid
        /// is rejected with error 101, as Inserir_Rejeitada expects.
        /// </summary>
        public static readonly Guid AuthenticationID = new Guid("6f1c2b0e-7d4a-4c8e-9a51-2b7f0d3e8c41");
        /// <summary>
        /// Read from app settings on every access; Exportar_SemPastas deletes the folder these
        /// name, and the next test's constructor recreates it.
        /// </summary>
        public static string Recolha => ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.Export.CTTEXFolder"];
        public static string Temp => ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.Export.CTTEXTempFolder"];

        /// <summary>
        /// The setter is private but Iniciar replaces the instance, which lets
        /// Tracking2_PedidoFalhado stop the server and start a fresh one.
        /// </summary>
        public Servidor Servidor { get; private set; }

        public StandIn()
        {
            Iniciar();
        }

        /// <summary>
        /// Builds a new Servidor on each call; new Guid throws FormatException if the account
        /// setting is not a GUID.
        /// </summary>
        public void Iniciar()
        {
            var cfg = ConfigurationManager.AppSettings;
            Servidor = new Servidor(cfg["Transportes.Integration.Fornecedores.CTTEXPRESS.PORTAL.URL"], AuthenticationID,
                new Guid(cfg["Transportes.Integration.Fornecedores.CTTExpressAccount"]),
                cfg["Transportes.Integration.Fornecedores.CTTEXPRESS.PORTAL.USER"], cfg["Transportes.Integration.Fornecedores.CTTEXPRESS.PORTAL.PASSWORD"]);
            Servidor.Iniciar();
        }

        /// <summary>
        /// Stops whichever Servidor is current; xUnit disposes the fixture once, after every test
        /// in the class has run.
        /// </summary>
        public void Dispose() => Servidor.Parar();
    }

    /// <summary>
    /// xUnit makes one StandIn for all these tests but a new CTTExpressoTests per test, so the
    /// constructor's folder reset runs before each test.
    /// </summary>
    public class CTTExpressoTests : IClassFixture<StandIn>
    {
        private readonly StandIn standIn;

        public CTTExpressoTests(StandIn standIn)
        {
            this.standIn = standIn;
            // Recursive delete and recreate leave each folder empty; "upload" is relative to the
            // working directory.
            foreach (string pasta in new[] { StandIn.Recolha, StandIn.Temp, "upload" })
            {
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
                Directory.CreateDirectory(pasta);
            }
        }

        /// <summary>
        /// Builds an unregistered note, so Num_Carta_Porte_Ext stays null; pacotes sets both
        /// Total_Pacotes and the count of parcels, each weighing 2.
        /// </summary>
        private static clsCartas_Porte Nota(string cartaPorte, int pacotes = 2) => new clsCartas_Porte
        {
            CartaPorte = cartaPorte,
            Empresa_Externa = "CTTEX",
            Servico = "Normal",
            Servico_Ext = "EMSF001.01",
            CTTExpressoAuthenticationID = StandIn.AuthenticationID,
            CTTExpressoUserId = "utilizador",
            CTTExpressoClientId = "cliente",
            CTTExpressoContractId = "contrato",
            CodigoPostalRemetente = "4815-756",
            PaisRemetente = "PT",
            NomeDestinatario = "Maria Silva",
            Para = "Loja do Porto",
            Morada1Destinatario = "Rua das Flores 10",
            Morada2Destinatario = "2 Esq",
            CodigoPostalDestinatario = "4050-262",
            CidadeDestinatario = "Porto",
            PaisDestinatario = "PT",
            TelefoneDestinatario = "220000000",
            Total_Pacotes = pacotes,
            Total_Kgs = 12.5M,
            Pedido_Documento_Observacoes = "Livros",
            Pacotes = Enumerable.Range(0, pacotes).Select(p => new clsCartas_Porte_Pacote { Peso = 2 }).ToList()
        };

        /// <summary>Registers the note as the host does: each parcel gets its label from the table.</summary>
        private static DataTable Registar(clsCartas_Porte nota)
        {
            // The callback runs once on success and not at all when validation or the service
            // fails; the table holds one row per parcel, and its first label equals
            // Num_Carta_Porte_Ext.
            DataTable etiquetas = CTTExpressoHelper.Inserir(nota, () => { });
            // Row i goes to parcel i, so the table must have at least as many rows as the note has
            // parcels.
            for (int i = 0; i < nota.Pacotes.Count; i++)
                nota.Pacotes[i].Carta_Porte_Ext = (string)etiquetas.Rows[i]["CartaPorte"];
            return etiquetas;
        }

        /// <summary>
        /// Runs the full path of register, close and deliver; a null from Entregar is taken as
        /// success, after which tracking shows CRI, EXP and ENT.
        /// </summary>
        private clsCartas_Porte Entregue(string cartaPorte, string receptor)
        {
            clsCartas_Porte nota = Nota(cartaPorte);
            Registar(nota);
            CTTExpressoHelper.Fechar(new List<clsCartas_Porte> { nota });
            Assert.Null(standIn.Servidor.Entregar(nota.Num_Carta_Porte_Ext, receptor));
            return nota;
        }

        private static List<Carta_Porte_Estado> Estados(params string[] codigos)
        {
            var estados = new List<Carta_Porte_Estado>();
            // Tracking fills the caller's list instead of returning one; this wrapper creates and
            // returns it.
            CTTExpressoHelper.Tracking(codigos.ToList(), estados);
            return estados;
        }

        private static void Exportar(params clsCartas_Porte[] notas)
        {
            // Runs with no extra string arguments; the files it writes land in the folders named
            // by Recolha and Temp.
            new CTTExport().Run(new PedidoExportacao { PedidoExportacao = 7, CartasPorte = notas.ToList() }, new List<string>());
        }

        [Fact]
        public void Exportar_NotaNova_EscreveUmaLinhaNaPastaDeRecolha()
        {
            Exportar(Nota("CP1"));

            // One file named CTTEX plus 17 digits; Temp is left empty afterwards.
            string ficheiro = Assert.Single(Directory.GetFiles(StandIn.Recolha));
            Assert.Matches(@"CTTEX\d{17}\.txt$", ficheiro);
            // Fields are joined with '+'. Total_Kgs 12.5 is written as "12,5", the unset Valor
            // gives "0ue", both address lines are joined with a space, and "4050-262" is split
            // into "4050" and "262".
            Assert.Equal(new[] { "CP1+2+12,5+0ue+Maria Silva++Loja do Porto+Rua das Flores 10 2 Esq+Porto+4050+262++Livros+0++220000000+0++PT+0++CP2+++0+0+0+0+0" },
                File.ReadAllLines(ficheiro));
            Assert.Empty(Directory.GetFiles(StandIn.Temp));
        }

        [Fact]
        public void Exportar_NotaEstrangeiraComTelemovel_E_OutraTransportadoraFicaDeFora()
        {
            clsCartas_Porte estrangeira = Nota("CP2", 1);
            estrangeira.PaisDestinatario = "ES";
            estrangeira.CodigoPostalDestinatario = "28001";
            estrangeira.TelefoneDestinatario = "912345678";
            estrangeira.Total_Kgs = 3M;
            estrangeira.Valor = 10.456M;
            clsCartas_Porte outra = Nota("CP3");
            // Any Empresa_Externa other than CTTEX keeps the note out of the file, so only one
            // line is expected.
            outra.Empresa_Externa = "OUTRA";

            Exportar(estrangeira, outra);

            // For ES the postal code "28001" stays whole, followed by "0". Valor 10.456 rounds to
            // "10,46". The 9-digit phone moves to the field after "CP2", and the field where the
            // other test had the phone is left empty.
            Assert.Equal(new[] { "CP2+1+3+10,46ue+Maria Silva++Loja do Porto+Rua das Flores 10 2 Esq+Porto+28001+0++Livros+0+++0++ES+0++CP2++912345678+0+0+0+0+0" },
                File.ReadAllLines(Directory.GetFiles(StandIn.Recolha).Single()));
        }

        [Fact]
        public void Exportar_NotaRegistada_FechaARemessaSemEscreverFicheiro()
        {
            clsCartas_Porte nota = Nota("CP4");
            Registar(nota);

            // A note that already has Num_Carta_Porte_Ext is closed at the service instead of
            // written to a file, so its tracking gains an EXP event.
            Exportar(nota);

            Assert.Empty(Directory.GetFiles(StandIn.Recolha));
            Assert.Contains(Estados(nota.Num_Carta_Porte_Ext), e => e.Estado == "EXP");
        }

        [Fact]
        public void Exportar_SemPastas_Falha()
        {
            // Deleting Temp alone gives the temporary-folder error, and deleting Recolha too gives
            // the other error, so Recolha is checked before Temp.
            Directory.Delete(StandIn.Temp);
            Assert.Equal("A pasta temporaria dos CTTExpress não existe", Assert.Throws<Exception>(() => Exportar(Nota("CP5"))).Message);
            Directory.Delete(StandIn.Recolha);
            Assert.Equal("A pasta dos CTTExpress não existe", Assert.Throws<Exception>(() => Exportar(Nota("CP5"))).Message);
        }

        [Fact]
        public void CodigoPostalPortuguesSemOitoCaracteres_Falha()
        {
            clsCartas_Porte nota = Nota("CP6");
            // A PT code without the hyphen is 7 characters and is rejected by both export and
            // Inserir.
            nota.CodigoPostalDestinatario = "4050262";
            bool chamada = false;

            Assert.Equal("Código postal do destinatário inválido", Assert.Throws<Exception>(() => Exportar(nota)).Message);
            Assert.Equal("Código postal do destinatário inválido", Assert.Throws<Exception>(() => CTTExpressoHelper.Inserir(nota, () => chamada = true)).Message);
            nota.CodigoPostalDestinatario = "4050-262";
            nota.CodigoPostalRemetente = "4815";
            Assert.Equal("Código postal do remetente inválido", Assert.Throws<Exception>(() => CTTExpressoHelper.Inserir(nota, () => chamada = true)).Message);
            // Both postal codes are checked before the service is called, so the callback never
            // runs and no shipment number is set.
            Assert.False(chamada);
            Assert.Null(nota.Num_Carta_Porte_Ext);
        }

        [Fact]
        public void Inserir_RegistaANotaEDevolveAsEtiquetasDosPacotes()
        {
            // Eleven consecutive serials give every remainder of the check digit's sum.
            clsCartas_Porte nota = Nota("CP7", 11);
            int chamadas = 0;

            DataTable etiquetas = CTTExpressoHelper.Inserir(nota, () => chamadas++);

            // The callback runs once per registration, not once per parcel.
            Assert.Equal(1, chamadas);
            // IDs run from 1 to 11; Cast<object> lets the boxed integers compare with the DataRow
            // values.
            Assert.Equal(Enumerable.Range(1, 11).Cast<object>(), etiquetas.Rows.Cast<DataRow>().Select(r => r["ID"]));
            var codigos = etiquetas.Rows.Cast<DataRow>().Select(r => (string)r["CartaPorte"]).ToArray();
            Assert.Equal(nota.Num_Carta_Porte_Ext, codigos[0]);
            Assert.All(codigos, c => Assert.Matches(@"^EA\d{9}PT$", c));
            // Every label, check digit included, is an object the service allocated.
            Assert.Equal(codigos, Estados(codigos).Select(e => e.Carta_Porte));
        }

        [Fact]
        public void Inserir_Rejeitada_LancaOsErrosUmPorLinha()
        {
            clsCartas_Porte nota = Nota("CP8");
            nota.CTTExpressoAuthenticationID = Guid.NewGuid();
            // 1000 exceeds the 999 limit, so error 103 is reported along with error 101.
            nota.Total_Pacotes = 1000;
            bool chamada = false;

            var erro = Assert.Throws<Exception>(() => CTTExpressoHelper.Inserir(nota, () => chamada = true));

            // Every error line ends with Environment.NewLine, so splitting leaves a trailing empty
            // string.
            Assert.Equal(new[] { "101 - AuthenticationID inválido", "103 - Quantidade tem de estar entre 1 e 999", "" }, erro.Message.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            Assert.False(chamada);
            Assert.Null(nota.Num_Carta_Porte_Ext);
        }

        [Fact]
        public void Fechar_FechaTodasAsNotasNumPedido()
        {
            clsCartas_Porte uma = Nota("CP9"), outra = Nota("CP10", 1);
            Registar(uma);
            Registar(outra);
            // With Pacotes null, Fechar still closes the note by its shipment number.
            outra.Pacotes = null;

            CTTExpressoHelper.Fechar(new List<clsCartas_Porte> { uma, outra });

            var estados = Estados(uma.Pacotes[1].Carta_Porte_Ext, outra.Num_Carta_Porte_Ext);
            // The second parcel's label and the other shipment each gain one EXP, so closing
            // reaches parcel labels as well.
            Assert.Equal(2, estados.Count(e => e.Estado == "EXP"));
        }

        [Fact]
        public void Fechar_RemessaJaFechadaOuDesconhecida_LancaOsErros()
        {
            clsCartas_Porte fechada = Nota("CP11");
            Registar(fechada);
            CTTExpressoHelper.Fechar(new List<clsCartas_Porte> { fechada });
            clsCartas_Porte desconhecida = Nota("CP12");
            desconhecida.Num_Carta_Porte_Ext = "EA999999990PT";
            desconhecida.Pacotes = null;

            var erro = Assert.Throws<Exception>(() => CTTExpressoHelper.Fechar(new List<clsCartas_Porte> { fechada, desconhecida }));

            // Errors for both notes come in one exception, in list order. With no parcels the
            // unknown shipment is shown as a range from its own number to itself.
            Assert.Equal($"202 - Remessa {fechada.Num_Carta_Porte_Ext} já fechada{Environment.NewLine}201 - Remessa EA999999990PT-EA999999990PT desconhecida{Environment.NewLine}", erro.Message);
        }

        [Fact]
        public void Tracking_DevolveOsEventosComAAssinaturaDeQuemRecebeu()
        {
            clsCartas_Porte nota = Entregue("CP13", "João Sousa");

            var estados = Estados(nota.Num_Carta_Porte_Ext);

            // Events come in order CRI, EXP, ENT, all dated today and all at the same platform;
            // the ENT observation carries the receiver's name after "Ass: ".
            Assert.Equal(new[] { "CRI", "EXP", "ENT" }, estados.Select(e => e.Estado));
            Assert.All(estados, e => Assert.Equal(DateTime.Today, e.Data.Date));
            Assert.Equal(new[] { "Envio registado", "Envio expedido", "Ass: João Sousa" }, estados.Select(e => e.Observacoes));
            Assert.All(estados, e => Assert.Equal("Centro Operacional", e.Plataforma));
        }

        [Fact]
        public void Tracking_ObjectoDesconhecido_Falha()
        {
            // Tracking throws on an unknown code, with the service's text prefixed.
            var erro = Assert.Throws<Exception>(() => Estados("EA999999990PT"));
            Assert.Equal("Erro ao carregar os estados no serviços dos CTTExpress: Objecto EA999999990PT desconhecido", erro.Message);
        }

        [Fact]
        public void Tracking2_DevolveOsEventosDoServicoJson()
        {
            clsCartas_Porte nota = Entregue("CP14", "Ana Costa");
            var estados = new List<Carta_Porte_Estado>();

            // Unlike Tracking, the unknown code throws nothing and adds no events; only the
            // delivered note's three events are listed.
            CTTExpressoHelper.Tracking2(new List<string> { nota.Num_Carta_Porte_Ext, "EA999999990PT" }, estados);

            Assert.Equal(new[] { "CRI", "EXP", "ENT" }, estados.Select(e => e.Estado));
            Assert.All(estados, e => Assert.Equal(nota.Num_Carta_Porte_Ext, e.Carta_Porte));
            Assert.All(estados, e => Assert.Equal(DateTime.Today, e.Data.Date));
        }

        [Fact]
        public void Tracking2_PedidoFalhado_NaoDevolveEstados()
        {
            clsCartas_Porte nota = Entregue("CP15", "Ana Costa");
            var estados = new List<Carta_Porte_Estado>();
            // Entregue ran before the stop, so the note exists; Tracking2 must return without
            // throwing and leave the list empty.
            standIn.Servidor.Parar();
            try
            {
                CTTExpressoHelper.Tracking2(new List<string> { nota.Num_Carta_Porte_Ext }, estados);
            }
            finally
            {
                // Restarting in finally keeps the shared server running for the later tests in
                // this class.
                standIn.Iniciar();
            }
            Assert.Empty(estados);
        }

        [Fact]
        public void LoadPOD_DescarregaAProvaDoPortalEmJpg()
        {
            clsCartas_Porte nota = Entregue("CP16", "Rui Alves");

            // LoadPOD downloads from the portal and needs the token generated first; the image is
            // saved as upload/<shipment>.jpg with nothing left in Temp.
            CTTExpressoHelper.GerarToken();
            Assert.True(CTTExpressoHelper.LoadPOD(nota.Num_Carta_Porte_Ext, StandIn.Temp, "upload"));

            Assert.True(new FileInfo(Path.Combine("upload", nota.Num_Carta_Porte_Ext + ".jpg")).Length > 0);
            Assert.Empty(Directory.GetFiles(StandIn.Temp));
        }

        [Fact]
        public void LoadPOD2_DescarregaAProvaDoSitePublicoEmJpg()
        {
            clsCartas_Porte nota = Entregue("CP17", "Rui Alves");

            // LoadPOD2 fetches from the public site with no token.
            Assert.True(CTTExpressoHelper.LoadPOD2(nota.Num_Carta_Porte_Ext, StandIn.Temp, "upload"));

            Assert.True(new FileInfo(Path.Combine("upload", nota.Num_Carta_Porte_Ext + ".jpg")).Length > 0);
            Assert.Empty(Directory.GetFiles(StandIn.Temp));
        }

        [Fact]
        public void LoadPOD2_SemLinkParaOObjecto_DevolveFalse()
        {
            clsCartas_Porte nota = Nota("CP18");
            Registar(nota);

            // A registered but undelivered note has no proof link, so LoadPOD2 returns false and
            // writes no file.
            Assert.False(CTTExpressoHelper.LoadPOD2(nota.Num_Carta_Porte_Ext, StandIn.Temp, "upload"));
            Assert.Empty(Directory.GetFiles("upload"));
        }
    }
}
