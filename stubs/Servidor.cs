// Stand-in for CTT Expresso's servers, for runs and tests on this machine: the shipment and tracking
// SOAP services (over the library's own contracts), the JSON tracking service, the customer portal
// and the public site. It keeps shipments and objects in memory and answers from them; an object
// becomes delivered only through Entregar (POST /entregar with objecto and receptor). Written from the library's calls.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Integration.Fornecedores.CTTExpresso.srCTTExpresso;
using Integration.Fornecedores.CTTExpresso.srCTTExpressoTracking;
using Newtonsoft.Json;

namespace Stubs.CTTExpresso
{
    public class Objecto
    {
        public string Codigo;
        public Remessa Remessa;
        public DateTime Criado;
        public DateTime? Entregue;
        public string Receptor;
        public int DocumentoId;
    }

    public class Remessa
    {
        public string Primeiro, Ultimo, Referencia;
        public DateTime? Fechada;
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Servidor : ICTTShipmentProviderWS, IEventosWS
    {
        private readonly string url, utilizador, password;
        private readonly Guid authenticationId, conta;
        private readonly Dictionary<string, Objecto> objectos = new Dictionary<string, Objecto>();
        private readonly List<Remessa> remessas = new List<Remessa>();
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly Dictionary<string, string> sessoes = new Dictionary<string, string>();
        private readonly HashSet<string> documentos = new HashSet<string>();
        private int serie;
        private ServiceHost expedicao, eventos;
        private HttpListener listener;

        public Servidor(string url, Guid authenticationId, Guid conta, string utilizador, string password)
        {
            this.url = url.EndsWith("/") ? url : url + "/";
            this.authenticationId = authenticationId;
            this.conta = conta;
            this.utilizador = utilizador;
            this.password = password;
        }

        public void Iniciar()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Atender(ctx));
                }
            }) { IsBackground = true }.Start();

            // Exact host names, so that the services share the port with the listener above.
            var binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact };
            // One host a service: under Mono a second endpoint on the same host is not reached.
            expedicao = new ServiceHost(this);
            expedicao.AddServiceEndpoint(typeof(ICTTShipmentProviderWS), binding, url + "CTTShipmentProviderWS.svc");
            expedicao.Open();
            eventos = new ServiceHost(this);
            eventos.AddServiceEndpoint(typeof(IEventosWS), binding, url + "EventosWS.svc");
            eventos.Open();
        }

        public void Parar()
        {
            listener.Close();
            expedicao.Close();
            eventos.Close();
        }

        /// <summary>The courier delivers the object to the receiver: the only way it becomes delivered.</summary>
        public string Entregar(string codigo, string receptor)
        {
            lock (objectos)
            {
                if (!objectos.TryGetValue(codigo ?? "", out Objecto obj)) return $"Objecto {codigo} desconhecido";
                if (obj.Remessa.Fechada == null) return $"A remessa do objecto {codigo} não está fechada";
                if (obj.Entregue != null) return $"O objecto {codigo} já foi entregue";
                if (string.IsNullOrWhiteSpace(receptor)) return "Falta o nome de quem recebe";
                obj.Entregue = DateTime.Now;
                obj.Receptor = receptor;
                obj.DocumentoId = 1000 + objectos.Values.Count(o => o.Entregue != null);
                return null;
            }
        }

        #region Serviço de expedição

        public CreateShipmentOutput CreateShipment(CreateShipmentInput Input)
        {
            var erros = new List<ErrorData>();
            if (Input.AuthenticationID != authenticationId)
                erros.Add(new ErrorData { Code = "101", Message = "AuthenticationID inválido" });
            var envios = Input.DeliveryNote?.ShipmentCTT ?? new ShipmentCTT[0];
            if (envios.Length == 0)
                erros.Add(new ErrorData { Code = "102", Message = "Guia sem envios" });
            foreach (var envio in envios)
                if (envio.ShipmentData == null || envio.ShipmentData.Quantity < 1 || envio.ShipmentData.Quantity > 999)
                    erros.Add(new ErrorData { Code = "103", Message = "Quantidade tem de estar entre 1 e 999" });
            if (erros.Count > 0)
                return new CreateShipmentOutput { Status = StatusValues.Failure, ErrorsList = erros.ToArray() };

            var saida = new List<ShipmentDataOutput>();
            lock (objectos)
            {
                foreach (var envio in envios)
                {
                    var remessa = new Remessa { Referencia = envio.ShipmentData.ClientReference };
                    for (int n = 0; n < envio.ShipmentData.Quantity; n++)
                    {
                        string codigo = CodigoObjecto(++serie);
                        objectos[codigo] = new Objecto { Codigo = codigo, Remessa = remessa, Criado = DateTime.Now };
                        remessa.Primeiro = remessa.Primeiro ?? codigo;
                        remessa.Ultimo = codigo;
                    }
                    remessas.Add(remessa);
                    saida.Add(new ShipmentDataOutput { FirstObject = remessa.Primeiro, LastObject = remessa.Ultimo });
                }
            }
            return new CreateShipmentOutput { Status = StatusValues.Success, ShipmentData = saida.ToArray(), ErrorsList = new ErrorData[0] };
        }

        public CloseShipmentOutput CloseShipment(CloseShipmentInput Input)
        {
            var erros = new List<ErrorData>();
            if (Input.AuthenticationID != authenticationId)
                erros.Add(new ErrorData { Code = "101", Message = "AuthenticationID inválido" });
            else
                lock (objectos)
                    foreach (var fechar in Input.ListOfShipmentToClose ?? new Shipment2Close[0])
                    {
                        var remessa = remessas.FirstOrDefault(r => r.Primeiro == fechar.FirstObjectCode && r.Ultimo == fechar.LastObjectCode);
                        if (remessa == null)
                            erros.Add(new ErrorData { Code = "201", Message = $"Remessa {fechar.FirstObjectCode}-{fechar.LastObjectCode} desconhecida" });
                        else if (remessa.Fechada != null)
                            erros.Add(new ErrorData { Code = "202", Message = $"Remessa {fechar.FirstObjectCode} já fechada" });
                        else
                            remessa.Fechada = DateTime.Now;
                    }
            return new CloseShipmentOutput { Status = erros.Count > 0 ? StatusValues.Failure : StatusValues.Success, ErrorsList = erros.ToArray() };
        }

        /// <summary>
        /// This stub throws NotSupportedException for CompleteShipment and
        /// CreateShipmentWithoutPrint, so WCF hands the caller a fault. The real shipment service
        /// answers both operations.
        /// </summary>
        public CompleteShipmentOutput CompleteShipment(CompleteShipmentInput Input) => throw new NotSupportedException();

        public CreateShipmentOutput CreateShipmentWithoutPrint(CreateShipmentInput Input) => throw new NotSupportedException();

        /// <summary>Two letters, the 8-digit serial, its check digit (weights 8,6,4,2,3,5,9,7 modulo 11) and two letters.</summary>
        private static string CodigoObjecto(int numero)
        {
            string digitos = numero.ToString("D8");
            int[] pesos = { 8, 6, 4, 2, 3, 5, 9, 7 };
            int resto = digitos.Select((c, k) => (c - '0') * pesos[k]).Sum() % 11;
            return $"EA{digitos}{(resto == 0 ? 5 : resto == 1 ? 0 : 11 - resto)}PT";
        }

        #endregion

        #region Serviço de eventos

        /// <summary>Events of an object so far: created, shipped when its shipment was closed, delivered.</summary>
        private static List<Tuple<DateTime, string, string, string>> Eventos(Objecto obj)
        {
            var eventos = new List<Tuple<DateTime, string, string, string>> { Tuple.Create(obj.Criado, "CRI", "Envio registado", (string)null) };
            if (obj.Remessa.Fechada != null) eventos.Add(Tuple.Create(obj.Remessa.Fechada.Value, "EXP", "Envio expedido", (string)null));
            if (obj.Entregue != null) eventos.Add(Tuple.Create(obj.Entregue.Value, "ENT", "Entregue", obj.Receptor));
            return eventos;
        }

        public DadosEventosReturn GetEventosObjectos(Guid ID, string[] NObjectos)
        {
            var erros = new List<string>();
            var lista = new List<DadosObjectosBE>();
            if (ID != conta) erros.Add($"Conta {ID} desconhecida");
            else
                lock (objectos)
                    foreach (string codigo in NObjectos ?? new string[0])
                    {
                        if (!objectos.TryGetValue(codigo, out Objecto obj)) { erros.Add($"Objecto {codigo} desconhecido"); continue; }
                        int ordem = 0;
                        lista.Add(new DadosObjectosBE
                        {
                            _NObjecto = codigo,
                            _NRemessa = obj.Remessa.Referencia,
                            _DataCriacao = obj.Criado.ToString("dd/MM/yyyy HH:mm:ss"),
                            _Eventos = Eventos(obj).Select(e => new DadosEventosBE
                            {
                                _Ordem = ++ordem,
                                _DataEvento = e.Item1.ToString("dd/MM/yyyy HH:mm:ss"),
                                _CodigoEvento = e.Item2,
                                _DescricaoSituacao = e.Item3,
                                _DescricaoNoEvento = "Centro Operacional",
                                _NomeReceptor = e.Item4
                            }).ToArray()
                        });
                    }
            return new DadosEventosReturn { _Objectos = lista.ToArray(), _erros = erros.ToArray() };
        }

        /// <summary>
        /// GetEstadoObjecto and both V2 tracking calls also throw in this stub, whereas the real
        /// tracking service returns data for them.
        /// </summary>
        public DadosEventosReturn GetEstadoObjecto(Guid ID, string NObjecto) => throw new NotSupportedException();

        public DadosEventos_V2Return GetEventosObjectos_V2(Guid ID, string[] NObjectos) => throw new NotSupportedException();

        public DadosEventos_V2Return GetEstadoObjecto_V2(Guid ID, string NObjecto) => throw new NotSupportedException();

        #endregion

        #region HTTP: JSON tracking, portal, public site

        private void Atender(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string caminho = req.Url.AbsolutePath, corpo;
            using (var leitor = new StreamReader(req.InputStream, Encoding.UTF8)) corpo = leitor.ReadToEnd();
            try
            {
                lock (objectos)
                {
                    if (req.HttpMethod == "POST" && caminho == "/CTT/screenservices/CTT/Deliveries/DeliveriesResults/DataActionDeliveriesResults")
                        Responder(ctx, 200, "application/json", JsonConvert.SerializeObject(TrackingJson(JsonConvert.DeserializeObject<Integration.Fornecedores.CTTExpresso.Pedido.RootObject>(corpo))));
                    else if (req.HttpMethod == "GET" && caminho == "/Account/Login")
                        PaginaLogin(ctx);
                    else if (req.HttpMethod == "POST" && caminho == "/Account/Login")
                        Login(ctx, Formulario(corpo));
                    else if (req.HttpMethod == "GET" && caminho == "/DocumentsSearch/Search")
                        Pesquisar(ctx);
                    else if (req.HttpMethod == "GET" && caminho.StartsWith("/Documents/") && documentos.Contains(caminho))
                        Responder(ctx, 200, "application/pdf", Pod(objectos[caminho.Split('_')[1]]));
                    else if (req.HttpMethod == "GET" && caminho == "/feapl_2/app/open/objectSearch/objectSearch.jspx")
                        Responder(ctx, 200, "text/html", PaginaObjectos(req.QueryString["objects"]));
                    else if (req.HttpMethod == "GET" && caminho == "/feapl_2/app/open/pod/getDocument.jspx"
                        && objectos.TryGetValue(req.QueryString["codObjecto"] ?? "", out Objecto obj) && obj.Entregue != null && req.QueryString["id"] == obj.DocumentoId.ToString())
                        Responder(ctx, 200, "application/pdf", Pod(obj));
                    else if (req.HttpMethod == "POST" && caminho == "/entregar")
                    {
                        var form = Formulario(corpo);
                        string erro = Entregar(form["objecto"], form["receptor"]);
                        Responder(ctx, erro == null ? 200 : 400, "text/plain", (erro ?? $"Objecto {form["objecto"]} entregue a {form["receptor"]}") + "\n");
                    }
                    else
                        Responder(ctx, 404, "text/plain", "Não encontrado");
                }
            }
            catch (Exception ex)
            {
                try { Responder(ctx, 500, "text/plain", ex.Message); } catch { }
            }
        }

        private static void Responder(HttpListenerContext ctx, int estado, string tipo, object corpo)
        {
            byte[] dados = corpo as byte[] ?? Encoding.UTF8.GetBytes(corpo.ToString());
            ctx.Response.StatusCode = estado;
            ctx.Response.ContentType = tipo;
            ctx.Response.ContentLength64 = dados.Length;
            ctx.Response.OutputStream.Write(dados, 0, dados.Length);
            ctx.Response.Close();
        }

        private Integration.Fornecedores.CTTExpresso.Resposta.RootObject TrackingJson(Integration.Fornecedores.CTTExpresso.Pedido.RootObject pedido)
        {
            var lista = new List<Integration.Fornecedores.CTTExpresso.Resposta.List>();
            foreach (var item in pedido.screenData.variables.ObjectCodesList.List)
                if (objectos.TryGetValue(item.ObjectCode ?? "", out Objecto obj))
                    lista.Add(new Integration.Fornecedores.CTTExpresso.Resposta.List
                    {
                        ObjectDetails = new Integration.Fornecedores.CTTExpresso.Resposta.ObjectDetails
                        {
                            ObjectCode = obj.Codigo,
                            Status = Eventos(obj).Last().Item3,
                            ReceiverName = obj.Receptor,
                            Event = new Integration.Fornecedores.CTTExpresso.Resposta.Event
                            {
                                List = Eventos(obj).Select(e => new Integration.Fornecedores.CTTExpresso.Resposta.List2
                                {
                                    EventDate = e.Item1.ToString("dd/MM/yyyy"),
                                    EventTime = e.Item1.ToString("HH:mm:ss"),
                                    Code = e.Item2,
                                    Description = e.Item3
                                }).ToList()
                            }
                        }
                    });
            return new Integration.Fornecedores.CTTExpresso.Resposta.RootObject
            {
                versionInfo = new Integration.Fornecedores.CTTExpresso.Resposta.VersionInfo(),
                data = new Integration.Fornecedores.CTTExpresso.Resposta.Data { ObjectResults = new Integration.Fornecedores.CTTExpresso.Resposta.ObjectResults { List = lista } }
            };
        }

        /// <summary>The anti-forgery token goes out twice, as a cookie and as the form's hidden field, paired.</summary>
        private void PaginaLogin(HttpListenerContext ctx)
        {
            string cookie = Guid.NewGuid().ToString("N"), formulario = Guid.NewGuid().ToString("N");
            tokens[formulario] = cookie;
            ctx.Response.AppendHeader("Set-Cookie", $"__RequestVerificationToken={cookie}; path=/; HttpOnly");
            Responder(ctx, 200, "text/html", $"<html><body><form action=\"/Account/Login\" method=\"post\"><input name=\"__RequestVerificationToken\" type=\"hidden\" value=\"{formulario}\" /><input name=\"Username\" /><input name=\"Password\" type=\"password\" /></form></body></html>");
        }

        private void Login(HttpListenerContext ctx, NameValueCollection form)
        {
            string formulario = form["__RequestVerificationToken"] ?? "";
            if (!tokens.TryGetValue(formulario, out string cookie) || Cookie(ctx.Request, "__RequestVerificationToken") != cookie)
            {
                Responder(ctx, 400, "text/plain", "Token anti-falsificação inválido");
                return;
            }
            tokens.Remove(formulario);
            if (form["Username"] != utilizador || form["Password"] != password)
            {
                Responder(ctx, 401, "text/plain", "Utilizador ou palavra-passe errados");
                return;
            }
            string autenticacao = Guid.NewGuid().ToString("N"), sessao = Guid.NewGuid().ToString("N");
            sessoes[autenticacao] = sessao;
            ctx.Response.AppendHeader("Set-Cookie", $".AspNet.Cookies={autenticacao}; path=/; HttpOnly");
            ctx.Response.AppendHeader("Set-Cookie", $"ASP.NET_SessionId={sessao}; path=/; HttpOnly");
            Responder(ctx, 200, "text/html", "<html><body>Bem-vindo</body></html>");
        }

        private void Pesquisar(HttpListenerContext ctx)
        {
            if (!sessoes.TryGetValue(Cookie(ctx.Request, ".AspNet.Cookies") ?? "", out string sessao) || Cookie(ctx.Request, "ASP.NET_SessionId") != sessao)
            {
                Responder(ctx, 401, "text/plain", "Sessão inválida");
                return;
            }
            string codigo = ctx.Request.QueryString["ObjectNumber"] ?? "";
            string estado = "Objecto não encontrado";
            if (objectos.TryGetValue(codigo, out Objecto obj))
            {
                estado = Eventos(obj).Last().Item3;
                if (obj.Entregue != null)
                    documentos.Add($"/Documents/POD_{codigo}_{utilizador}_{DateTime.Now:yyyy-MM-dd}.pdf");
            }
            Responder(ctx, 200, "text/html", $"<html><body><p>{WebUtility.HtmlEncode(codigo)}: {estado}</p></body></html>");
        }

        /// <summary>Reads a form body by hand: System.Web, under Mono, empties the app settings of a test's domain.</summary>
        private static NameValueCollection Formulario(string corpo)
        {
            var form = new NameValueCollection();
            foreach (var par in corpo.Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2))
                form.Add(WebUtility.UrlDecode(par[0]), WebUtility.UrlDecode(par[1]));
            return form;
        }

        private static string Cookie(HttpListenerRequest req, string nome)
        {
            return (req.Headers["Cookie"] ?? "").Split(';').Select(c => c.Trim().Split(new[] { '=' }, 2))
                .Where(c => c.Length == 2 && c[0] == nome).Select(c => c[1]).LastOrDefault();
        }

        private string PaginaObjectos(string pedidos)
        {
            var html = new StringBuilder("<html><body><table>");
            foreach (string codigo in (pedidos ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                html.Append($"<tr><td>{WebUtility.HtmlEncode(codigo)}</td>");
                if (!objectos.TryGetValue(codigo, out Objecto obj))
                    html.Append("<td>Objecto não encontrado</td></tr>");
                else if (obj.Entregue == null)
                    html.Append($"<td>{Eventos(obj).Last().Item3}</td></tr>");
                else
                    html.Append($"<td>Entregue</td><td><a href=\"#\" onclick=\"window.open('/feapl_2/app/open/pod/getDocument.jspx?id={obj.DocumentoId}&amp;codObjecto={codigo}&amp;isLegacy=false')\">POD</a></td></tr>");
            }
            return html.Append("</table></body></html>").ToString();
        }

        /// <summary>A one-page PDF that names the object, the receiver and the date of delivery.</summary>
        private static byte[] Pod(Objecto obj)
        {
            string texto = $"BT /F1 16 Tf 72 760 Td (Prova de entrega) Tj 0 -28 Td /F1 12 Tf (Objecto: {obj.Codigo}) Tj 0 -18 Td (Recebido por: {Ascii(obj.Receptor)}) Tj 0 -18 Td (Data: {obj.Entregue:yyyy-MM-dd HH:mm}) Tj ET";
            string[] partes =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                $"<< /Length {texto.Length} >>\nstream\n{texto}\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var posicoes = new List<int>();
            for (int k = 0; k < partes.Length; k++)
            {
                posicoes.Add(pdf.Length);
                pdf.Append($"{k + 1} 0 obj\n{partes[k]}\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append($"xref\n0 {partes.Length + 1}\n0000000000 65535 f \n");
            posicoes.ForEach(p => pdf.Append($"{p:D10} 00000 n \n"));
            pdf.Append($"trailer\n<< /Size {partes.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>Plain ASCII for the PDF's standard font, without the characters that end a PDF string.</summary>
        private static string Ascii(string texto)
        {
            string semAcentos = new string(texto.Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
            return new string(semAcentos.Where(c => c >= ' ' && c < 127 && c != '(' && c != ')' && c != '\\').ToArray());
        }

        #endregion
    }
}
