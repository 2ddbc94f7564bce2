/*
 * Connects a waybill system to a courier's shipment, tracking and proof-of-delivery services.
 * Inserir registers one waybill through the SOAP CreateShipment call. It expands the returned
 * first and last object codes into one label row each, with a computed check digit, and only then
 * runs the caller's save callback; Fechar later closes those object ranges in a single request.
 * Tracking and Tracking2 fetch events either from a SOAP service or by posting a JSON query, and
 * both append one status record per event to the caller's list, parsing dates with the shared
 * pt-PT culture. GerarToken logs into the web portal and keeps its cookies in static fields that
 * LoadPOD reads, so it must run before LoadPOD; LoadPOD2 scrapes a public search page instead, and
 * both download a PDF and convert it to a JPG.
 */
using Integration.Fornecedores.CTTExpresso.Pedido;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Classes;
using System.Net;
using System.Net.Http;
using System.Text;
using Integration.Fornecedores.CTTExpresso.srCTTExpresso;
using Integration.Fornecedores.CTTExpresso.Resposta;
using Integration.Fornecedores.CTTExpresso.srCTTExpressoTracking;

namespace Integration.Fornecedores.CTTExpresso
{
    public class CTTExpressoHelper
    {
        #region Private Atributes

        /// <summary>
        /// Login state written by GerarToken and read by LoadPOD to build its Cookie header.
        /// Because the fields are static, every caller in the process shares them, and they hold
        /// whatever the most recent login left behind.
        /// </summary>
        private static string CTTCookie = "";
        private static string CTTSessionID = "";
        private static string CTTToken;
        #endregion

        #region Public Atributes

        /// <summary>
        /// These values are read once, when the type is first used. A missing key yields null, and
        /// then new Uri(PortalURL) in GerarToken throws.
        /// </summary>
        private static string PortalURL = ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.CTTEXPRESS.PORTAL.URL"];
        private static string PortalUSER = ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.CTTEXPRESS.PORTAL.USER"];
        private static string PortalPassword = ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.CTTEXPRESS.PORTAL.PASSWORD"];

        /// <summary>
        /// Tracking passes this value to new Guid, so it must be a GUID string; otherwise the call
        /// throws FormatException, or ArgumentNullException if the key is missing.
        /// </summary>
        public static string Account = ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.CTTExpressAccount"];
        #endregion
        #region Public Methods/Static Methods

        /// <summary>
        /// Returns one row per label created by the carrier and stores the first object code on the
        /// waybill. The Inserir_Carta_Porte callback runs only after CreateShipment succeeded, so a
        /// rejected shipment throws before anything is saved. A null waybill gives an empty table,
        /// and the callback is not called.
        /// </summary>
        public static DataTable Inserir(clsCartas_Porte umaCarta_Porte, Action Inserir_Carta_Porte)
        {
            // ID is a running label number starting at 1, CartaPorte is the full label code, and
            // Etiqueta is set to null for every row.
            DataTable retorno = new DataTable("CartasPorte");
            retorno.Columns.Add("ID", Type.GetType("System.Int32"));
            retorno.Columns.Add("CartaPorte", Type.GetType("System.String"));
            retorno.Columns.Add("Etiqueta", Type.GetType("System.String"));

            if (umaCarta_Porte != null)
            {
                // The weight is the sum of the package weights and falls back to Total_Kgs when
                // there are no packages or they sum to zero. For example, packages of 1.2 and 0.8
                // give 2.0, which is sent below as Weight 2000, since (int)(pesoTotal * 1000)
                // truncates.
                var pesoTotal = 0.00M;
                umaCarta_Porte.Pacotes?.ForEach(pacote => { pesoTotal += pacote.Peso; });
                if (pesoTotal == 0) pesoTotal = umaCarta_Porte.Total_Kgs;

                using (var webService = new CTTShipmentProviderWSClient())
                {
                    string remetenteZipCode = null;
                    int remetenteZipCode3 = 0, remetenteZipCode4 = 0;

                    if (umaCarta_Porte.PaisRemetente.ToLower() == "pt")
                    {
                        // A Portuguese sender code of any length other than 8 stops the call
                        // before any web request is made.
                        if (umaCarta_Porte.CodigoPostalRemetente.Length != 8)
                            throw new Exception("Código postal do remetente inválido");
                        int.TryParse(umaCarta_Porte.CodigoPostalRemetente.Substring(0, 4), out remetenteZipCode4);
                        int.TryParse(umaCarta_Porte.CodigoPostalRemetente.Substring(5), out remetenteZipCode3);
                    }
                    else
                    {
                        remetenteZipCode = umaCarta_Porte.CodigoPostalRemetente;
                    }

                    string destinoZipCode = null;
                    int destinoZipCode3 = 0, destinoZipCode4 = 0;

                    // Portuguese codes must have 8 characters in the form NNNN-NNN. The first four
                    // go to ZipCode4 and the part from index 5 goes to ZipCode3; the separator at
                    // index 4 is not checked. For example, "1000-001" gives 1000 and 1. A part
                    // that fails TryParse silently stays 0. For foreign codes, the numeric parts
                    // stay 0 and the code is passed as text. A null country throws
                    // NullReferenceException on ToLower.
                    if (umaCarta_Porte.PaisDestinatario.ToLower() == "pt")
                    {
                        if (umaCarta_Porte.CodigoPostalDestinatario.Length != 8)
                            throw new Exception("Código postal do destinatário inválido");
                        int.TryParse(umaCarta_Porte.CodigoPostalDestinatario.Substring(0, 4), out destinoZipCode4);
                        int.TryParse(umaCarta_Porte.CodigoPostalDestinatario.Substring(5), out destinoZipCode3);
                    }
                    else
                    {
                        destinoZipCode = umaCarta_Porte.CodigoPostalDestinatario;
                    }

                    // Null phones become empty and spaces are removed, so the StartsWith tests on
                    // the receiver phone below cannot throw and also match numbers written with
                    // spaces.
                    if (umaCarta_Porte.TelefoneDestinatario == null) umaCarta_Porte.TelefoneDestinatario = "";
                    umaCarta_Porte.TelefoneDestinatario = umaCarta_Porte.TelefoneDestinatario.Replace(" ", "");
                    if (umaCarta_Porte.TelefoneRemetente == null) umaCarta_Porte.TelefoneRemetente = "";
                    umaCarta_Porte.TelefoneRemetente = umaCarta_Porte.TelefoneRemetente.Replace(" ", "");

                    // i is 0 until the carrier accepts the shipment. It is then set to 1 and
                    // serves as the running row ID, increasing once per label.
                    var i = 0;
                    var wsInput = new CreateShipmentInput();
                    // AuthenticationID is nullable; if it has no value, .Value throws
                    // InvalidOperationException before any request.
                    wsInput.AuthenticationID = umaCarta_Porte.CTTExpressoAuthenticationID.Value;
                    wsInput.RequestID = Guid.NewGuid();
                    wsInput.DeliveryNote = new DeliveryNote();
                    wsInput.UserID = umaCarta_Porte.CTTExpressoUserId;
                    wsInput.DeliveryNote.ClientId = umaCarta_Porte.CTTExpressoClientId;
                    wsInput.DeliveryNote.ContractId = umaCarta_Porte.CTTExpressoContractId;
                    // Fechar sends the same distribution channel value, 99, when closing.
                    wsInput.DeliveryNote.DistributionChannelId = 99;
                    wsInput.DeliveryNote.SubProductId = umaCarta_Porte.Servico_Ext;

                    var inputs = new List<ShipmentCTT>();
                    // A single ShipmentCTT covers the whole waybill, and Quantity carries the
                    // package count. The sender name comes from the waybill only for the two
                    // service codes compared; every other service uses the fixed sender data. The
                    // two address lines are joined with a space, and TrimEnd drops the trailing
                    // space when the second line is empty. The city goes to the PT or the non-PT
                    // location field according to the destination country. A receiver phone
                    // starting with 9, or with 9 after the 351 country code, goes to MobilePhone
                    // (for example "+351912345678"). Any other number goes to Phone (for example
                    // "229876543").
                    var input = new ShipmentCTT()
                    {
                        HasSenderInformation = true,
                        SenderData = new AddressData()
                        {
                            Type = AddressTypeValues.Sender,
                            Name = umaCarta_Porte.Servico.ToLower() == "femacargavol" || umaCarta_Porte.Servico.ToLower() == "femacargaplt" ? umaCarta_Porte.NomeRemetente : "EMPRESA EXEMPLO, LDA.",
                            ContactName = "",
                            Address = "RUA EXEMPLO N1",
                            PTZipCode3 = 756,
                            PTZipCode4 = 4815,
                            NonPTZipCode = "",
                            PTZipCodeLocation = "LOCALIDADE EXEMPLO",
                            NonPTZipCodeLocation = "",
                            City = "LOCALIDADE EXEMPLO",
                            Country = "PT",
                            Email = "",
                            Phone = "210000000",
                            MobilePhone = ""
                        },
                        ReceiverData = new AddressData()
                        {
                            Type = AddressTypeValues.Receiver,
                            Name = umaCarta_Porte.NomeDestinatario,
                            ContactName = umaCarta_Porte.Para,
                            Address = $"{umaCarta_Porte.Morada1Destinatario} {umaCarta_Porte.Morada2Destinatario}".TrimEnd(),
                            PTZipCode3 = destinoZipCode3,
                            PTZipCode4 = destinoZipCode4,
                            NonPTZipCode = destinoZipCode,
                            PTZipCodeLocation = umaCarta_Porte.PaisDestinatario.ToLower() == "pt" ? umaCarta_Porte.CidadeDestinatario : null,
                            NonPTZipCodeLocation = umaCarta_Porte.PaisDestinatario.ToLower() != "pt" ? umaCarta_Porte.CidadeDestinatario : null,
                            City = umaCarta_Porte.CidadeDestinatario,
                            Country = umaCarta_Porte.PaisDestinatario,
                            Email = umaCarta_Porte.EmailDestinatario,
                            Phone = Helpers.RemoverTelefoneIndicativo(umaCarta_Porte.TelefoneDestinatario.StartsWith("9") || umaCarta_Porte.TelefoneDestinatario.StartsWith("003519") || umaCarta_Porte.TelefoneDestinatario.StartsWith("3519") || umaCarta_Porte.TelefoneDestinatario.StartsWith("+3519") ? null : umaCarta_Porte.TelefoneDestinatario),
                            MobilePhone = Helpers.RemoverTelefoneIndicativo(umaCarta_Porte.TelefoneDestinatario.StartsWith("9") || umaCarta_Porte.TelefoneDestinatario.StartsWith("003519") || umaCarta_Porte.TelefoneDestinatario.StartsWith("3519") || umaCarta_Porte.TelefoneDestinatario.StartsWith("+3519") ? umaCarta_Porte.TelefoneDestinatario : null)
                        },
                        ShipmentData = new ShipmentData()
                        {
                            IsDevolution = false,
                            Observations = umaCarta_Porte.Pedido_Documento_Observacoes,
                            Weight = (int)(pesoTotal * 1000),
                            Quantity = umaCarta_Porte.Total_Pacotes,
                            ClientReference = $"{umaCarta_Porte.CartaPorte}"
                        }
                    };

                    // Signed-document return carries the document observations as shipper
                    // instructions. Cash on delivery is sent as cash or as a nominative cheque,
                    // depending on CobrancaDinheiro, with Valor as the amount. Saturday delivery
                    // needs no extra data.
                    var specials = new List<SpecialService>();
                    if (i == 0)
                    {
                        if (umaCarta_Porte.Pedido_Documento)
                            specials.Add(new SpecialService
                            {
                                SpecialServiceType = SpecialServiceTypeValues.ReturnDocumentSigned,
                                DDA = new DDA()
                                {
                                    ShipperInstructions = umaCarta_Porte.Pedido_Documento_Observacoes
                                }
                            });
                        if (umaCarta_Porte.Contra_Reembolso)
                            specials.Add(new SpecialService
                            {
                                SpecialServiceType = umaCarta_Porte.CobrancaDinheiro ? SpecialServiceTypeValues.AgainstReimbursement : SpecialServiceTypeValues.NominativeCheck,
                                Value = umaCarta_Porte.Valor
                            });
                        if (umaCarta_Porte.EntregaSabado)
                            specials.Add(new SpecialService
                            {
                                SpecialServiceType = SpecialServiceTypeValues.Saturday
                            });
                    }
                    // When no flag is set, an empty array is sent, not null.
                    input.SpecialServices = specials.ToArray();

                    inputs.Add(input);
                    wsInput.DeliveryNote.ShipmentCTT = inputs.ToArray();

                    // The call is synchronous. Any status other than Success goes to the else
                    // branch, which throws with one "code - message" line per error, so the
                    // callback below is skipped.
                    var wsOutput = webService.CreateShipment(wsInput);
                    if (wsOutput.Status == StatusValues.Success)
                    {
                        // Fechar later sends this stored code as FirstObjectCode.
                        if (i == 0) umaCarta_Porte.Num_Carta_Porte_Ext = wsOutput.ShipmentData[0].FirstObject;
                        i = 1;
                        foreach (var shipmentData in wsOutput.ShipmentData)
                        {
                            if (!string.IsNullOrEmpty(wsOutput.ShipmentData[0].FirstObject))
                            {
                                // The 100000000 base keeps the serial's leading zeros, and
                                // GerarNumeroExpedicao strips the leading 1 again. For example,
                                // serials 00000010 to 00000012 give intInicio 100000010 and intFim
                                // 100000013. The loop then produces three labels: 00000010,
                                // 00000011 and 00000012, each followed by its check digit.
                                var intFim = 100000001;
                                var intInicio = 100000000;
                                var intAux = 0;
                                string prefixo = "", sufixo = "";
                                // Object codes are read as a 2-character prefix, an 8-digit serial
                                // at index 2 and a 2-character suffix; a code shorter than 10
                                // characters throws ArgumentOutOfRangeException. For example,
                                // "AB00000010CD" gives prefix "AB", serial 10 and suffix "CD".
                                prefixo = wsOutput.ShipmentData[0].FirstObject.Substring(0, 2);
                                sufixo = wsOutput.ShipmentData[0].FirstObject.Substring(wsOutput.ShipmentData[0].FirstObject.Length - 2, 2);
                                int.TryParse(wsOutput.ShipmentData[0].FirstObject.Substring(2, 8), out intAux);
                                intInicio += intAux;
                                int.TryParse(wsOutput.ShipmentData[0].LastObject.Substring(2, 8), out intAux);
                                intFim += intAux;

                                // Each serial adds a row whose ID continues from i, so the first
                                // label of a waybill gets ID 1.
                                for (; intInicio < intFim; intInicio++)
                                {
                                    DataRow row = retorno.NewRow();
                                    row[0] = i;
                                    // The label is the prefix, the 8-digit serial with its check
                                    // digit appended, and the suffix.
                                    row[1] = $"{prefixo}{GerarNumeroExpedicao(intInicio)}{sufixo}";
                                    row[2] = null;
                                    retorno.Rows.Add(row);
                                    i++;
                                }
                            }
                        }
                        i++;
                    }
                    else
                    {

                        // The error text lists every error the service returned, one per line, and
                        // becomes the exception message seen by the caller.
                        StringBuilder str = new StringBuilder();

                        foreach (var erro in wsOutput.ErrorsList)
                            str.AppendLine($"{erro.Code} - {erro.Message}");

                        throw new Exception(str.ToString());
                    }
                }
                // This runs after the web client has been disposed and only on the success path,
                // since a failure throws first.
                Inserir_Carta_Porte();
            }

            return retorno;
        }

        /// <summary>
        /// Closes all the given waybills in a single CloseShipment request. The credentials of the
        /// first waybill are used for all of them. An empty list throws ArgumentOutOfRangeException
        /// at CartasPorte[0].
        /// </summary>
        public static void Fechar(List<clsCartas_Porte> CartasPorte)
        {
            using (CTTShipmentProviderWSClient wsClient = new CTTShipmentProviderWSClient())
            {
                CloseShipmentInput wsInput = new CloseShipmentInput
                {
                    AuthenticationID = CartasPorte[0].CTTExpressoAuthenticationID.Value,
                    RequestID = Guid.NewGuid(),
                    UserID = CartasPorte[0].CTTExpressoUserId,
                    ClientId = CartasPorte[0].CTTExpressoClientId,
                    ContractId = CartasPorte[0].CTTExpressoContractId,
                    DistributionChannel = 99
                };

                var inputs = new List<Shipment2Close>();
                foreach (clsCartas_Porte cp in CartasPorte)
                {
                    // The object range runs from the waybill's stored first code to the external
                    // code of its last package. Without packages, both ends are the same code,
                    // which closes a single object.
                    string lastObjectCode = cp.Pacotes?.Count > 0 ? cp.Pacotes[cp.Pacotes.Count - 1].Carta_Porte_Ext : cp.Num_Carta_Porte_Ext;
                    inputs.Add(new Shipment2Close
                    {
                        FirstObjectCode = cp.Num_Carta_Porte_Ext,
                        LastObjectCode = lastObjectCode,
                        SubProductCode = cp.Servico_Ext
                    });
                }

                wsInput.ListOfShipmentToClose = inputs.ToArray();

                var wsOutput = wsClient.CloseShipment(wsInput);
                // Only Failure throws here, whereas Inserir throws on any status other than
                // Success. Every other status returns normally.
                if (wsOutput.Status == StatusValues.Failure)
                {
                    StringBuilder str = new StringBuilder();

                    foreach (var erro in wsOutput.ErrorsList)
                        str.AppendLine($"{erro.Code} - {erro.Message}");

                    throw new Exception(str.ToString());
                }
            }
        }

        /// <summary>
        /// Makes one SOAP call for all the given codes and closes the client before the result is
        /// processed. Each event of each object becomes one Carta_Porte_Estado appended to Estados,
        /// which the caller owns; the list is never cleared, so repeated calls keep adding to it.
        /// </summary>
        public static void Tracking(List<string> CPs, List<Carta_Porte_Estado> Estados)
        {
            EventosWSClient wsClient = new EventosWSClient();
            DadosEventosReturn result = wsClient.GetEventosObjectos(new Guid(Account), CPs.ToArray());
            wsClient.Close();

            // Service errors are joined with "##" into a single exception, and no states are added
            // then.
            if (result._erros != null && result._erros.Length > 0)
                throw new Exception($"Erro ao carregar os estados no serviços dos CTTExpress: { string.Join("##", result._erros)}");

            foreach (DadosObjectosBE objeto in result._Objectos)
            {
                foreach (DadosEventosBE evento in objeto._Eventos)
                {
                    Carta_Porte_Estado newEstadoEncomenda = new Carta_Porte_Estado();
                    newEstadoEncomenda.Carta_Porte = objeto._NObjecto;
                    // The date is parsed with the shared pt-PT culture. If parsing fails, Data is
                    // DateTime.MinValue and no exception is raised.
                    DateTime.TryParse(evento._DataEvento, culture, styles, out DateTime dataEvento);
                    newEstadoEncomenda.Data = dataEvento;
                    newEstadoEncomenda.Estado = evento._CodigoEvento;
                    newEstadoEncomenda.Observacoes = evento._DescricaoSituacao;
                    newEstadoEncomenda.Plataforma = evento._DescricaoNoEvento;

                    // When a receiver name is present, it replaces the situation description in
                    // Observacoes instead of being appended to it.
                    if (!string.IsNullOrEmpty(evento._NomeReceptor)) newEstadoEncomenda.Observacoes = $"Ass: {evento._NomeReceptor}";
                    Estados.Add(newEstadoEncomenda);
                }
            }
        }

        /// <summary>
        /// Posts all codes in one JSON request to the configured tracking URL, or to the built-in
        /// default. Any exception is only written to the console, and a non-success status leaves
        /// eventos empty. TratarJsonResposta runs in every case and adds nothing when the response
        /// carries no data.
        /// </summary>
        public static void Tracking2(List<string> CPs, List<Carta_Porte_Estado> Estados)
        {
            Resposta.RootObject eventos = new Resposta.RootObject();

            try
            {
                using (var httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri(ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.CTTEXPRESS.TRACKING.URL"] ?? "https://appserver.ctt.pt/CTT/screenservices/CTT/Deliveries/DeliveriesResults/DataActionDeliveriesResults");
                    httpClient.DefaultRequestHeaders.Accept.Clear();
                    httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                    // Para funcionar, temos que enviar o CSRFToken, pode levar este percurso
                    // Ir a https://appserver.ctt.pt/CTT
                    // Ir a https://appserver.ctt.pt/CTT/screenservices/CTT/Deliveries/DeliveriesResults/DataActionDeliveriesResults
                    // Pesquisar por objectCodesList ... e copiar o valor do CSRFToken
                    httpClient.DefaultRequestHeaders.Add("X-CSRFToken", "<CSRF_TOKEN>");


                    Pedido.RootObject pedido = new Pedido.RootObject();
                    // Ids are 1-based strings in list order, for example codes X and Y become Id
                    // "1" and "2". index is captured by the lambda and increases once per code.
                    int index = 1;
                    CPs.ForEach(cp =>
                    {
                        pedido.screenData.variables.ObjectCodesList.List.Add(new Pedido.List
                        {
                            Id = index.ToString(),
                            ObjectCode = cp
                        });
                        index++;
                    });

                    // Result blocks the thread until the response arrives. A failure surfaces as
                    // AggregateException and is caught by the handler below.
                    var response = httpClient.PostAsJsonAsync<Pedido.RootObject>("", pedido).Result;
                    if (response.IsSuccessStatusCode)
                        eventos = response.Content.ReadAsAsync<Resposta.RootObject>().Result;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);

            }

            TratarJsonResposta(eventos, Estados);
        }

        /// <summary>
        /// Logs into the portal in two steps. A GET of the login page collects the anti-forgery
        /// cookie and the hidden form token. A POST of the credentials with both values then yields
        /// the authentication and session cookies, which are stored in the static fields for
        /// LoadPOD.
        /// </summary>
        public static void GerarToken()
        {
            string requestVerificationToken = "<REQUEST_VERIFICATION_TOKEN>";
            string reqToken = "<REQUEST_VERIFICATION_TOKEN>";

            Uri url = new Uri(PortalURL);
            using (var httpClient = new HttpClient { BaseAddress = url })
            {
                HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Get, "/Account/Login");
                var resposta = httpClient.SendAsync(req).Result;

                // Without a Set-Cookie header, reqToken keeps its initial value, and that value is
                // then sent as the cookie.
                if (resposta.Headers.TryGetValues("Set-Cookie", out var cookies))
                {
                    // Every Set-Cookie header is inspected; the anti-forgery cookie may come after others.
                    var arrCookies = cookies.SelectMany(c => c.Split(';'));
                    // Splitting on ';' also yields attribute parts such as " path=/". Only a
                    // segment that starts exactly with the token name, with no leading space, is
                    // taken. A later match overwrites an earlier one.
                    arrCookies.ToList().ForEach(str =>
                    {
                        if (str.StartsWith("__RequestVerificationToken="))
                        {
                            str = str.Replace("__RequestVerificationToken=", "");
                            reqToken = str;
                        }

                    });
                }


                // Carregar a página do Login para extrair o __RequestVerificationToken
                string responseString = resposta.Content.ReadAsStringAsync().Result;
                // Ir buscar o input que contém o __RequestVerificationToken
                responseString = responseString.Substring(responseString.IndexOf("__RequestVerificationToken"));
                // Skips "value" plus two characters, the '=' and the opening quote, then stops at
                // the closing quote. For example, value="abc" yields abc. If the token input is
                // missing, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
                responseString = responseString.Substring(responseString.IndexOf("value") + "value".Length + 2);
                responseString = responseString.Substring(0, responseString.IndexOf("\""));

                requestVerificationToken = responseString;
            }



            // The POST uses a new client with a CookieContainer so that the cookies returned by
            // the login can be read afterwards. The anti-forgery cookie is added by hand because
            // this client never saw the first response.
            CookieContainer cookieContainer = new CookieContainer();
            using (var httpClientHandler = new HttpClientHandler { CookieContainer = cookieContainer })
            using (var httpClient = new HttpClient(httpClientHandler) { BaseAddress = url })
            {
                var content = new FormUrlEncodedContent(new[]
                {
                       new KeyValuePair<string, string>("__RequestVerificationToken", requestVerificationToken),
                       new KeyValuePair<string, string>("Username", PortalUSER),
                       new KeyValuePair<string, string>("Password", PortalPassword)
                });

                HttpRequestMessage httpRequest = new HttpRequestMessage(HttpMethod.Post, "/Account/Login");
                httpRequest.Content = content;
                cookieContainer.Add(url, new Cookie("__RequestVerificationToken", reqToken));

                var req = httpClient.SendAsync(httpRequest).Result;

                // Cookie names are compared in lower case. Only the two names matched are kept. If
                // the login sets neither, the static fields keep their previous values.
                IEnumerable<Cookie> responseCookies = cookieContainer.GetCookies(url).Cast<Cookie>();
                responseCookies.ToList().ForEach(cookie =>
                {
                    switch (cookie.Name.ToLower())
                    {
                        case ".aspnet.cookies": CTTCookie = cookie.Value; break;
                        case "asp.net_sessionid": CTTSessionID = cookie.Value; break;
                    }

                });

                // CTTToken holds the cookie token, not the form token posted above.
                CTTToken = reqToken;
            }
        }

        /// <summary>
        /// Builds the Cookie header from the configured template or the built-in one. string.Format
        /// puts CTTToken into {0}, and the #CTTToken#, #CTTSessionID# and #CTTCookie# markers are
        /// replaced too, so a template may use either style. Any other braces in the template make
        /// string.Format throw FormatException. Returns false when the search request fails.
        /// </summary>
        public static bool LoadPOD(string CartaPorte, string TempFolder, string UploadFolder)
        {
            bool retorno = false;
            // Ir Buscar o Cookie
            string requestCookies = string.Format((ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.CTTEXPRESS.PORTAL.COOKIE"] != null ? ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.CTTEXPRESS.PORTAL.COOKIE"] : "_ga=<GA_COOKIE>; __RequestVerificationToken={0}; ASP.NET_SessionId=<SESSION_ID>; .AspNet.Cookies=<AUTH_COOKIE>"),
                CTTToken);
            requestCookies = requestCookies.Replace("#CTTToken#", CTTToken).Replace("#CTTSessionID#", CTTSessionID).Replace("#CTTCookie#", CTTCookie);
            // UseCookies = false lets the hand-built Cookie header be sent exactly as written.
            using (var httpClientHandler = new HttpClientHandler { UseCookies = false })
            using (var httpClient = new HttpClient(httpClientHandler) { BaseAddress = new Uri(PortalURL) })
            {
                HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Get, " /DocumentsSearch/Search?ObjectNumber=" + CartaPorte);
                req.Headers.Add("Cookie", requestCookies);

                var respota = httpClient.SendAsync(req).Result;

                if (respota.IsSuccessStatusCode)
                {

                    using (WebClient webClient = new WebClient())
                    {
                        // The PDF goes to TempFolder and the JPG to UploadFolder, both named after
                        // the waybill. An existing file with the same name is replaced.
                        string localFilename = Path.Combine(TempFolder, CartaPorte + ".pdf");
                        string localConvertedFilename = Path.Combine(UploadFolder, CartaPorte + ".jpg");
                        // PortalURL is joined without a separator, so it must end with '/'. The
                        // name includes the portal user and today's local date in yyyy-MM-dd form,
                        // so the file is expected to exist on the day of the search.
                        string linkDownload = $"{PortalURL}Documents/POD_{CartaPorte}_{PortalUSER}_{DateTime.Now.ToString("yyyy-MM-dd")}.pdf";
                        webClient.DownloadFile(new Uri(linkDownload), localFilename);
                        // The result is whatever the converter reports. A download error throws
                        // out of this method instead of returning false.
                        retorno = Helpers.ConverterFicheiros(localFilename, localConvertedFilename);
                        File.Delete(localFilename);
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Loads the public search page for the waybill and looks at the onclick attribute of every
        /// anchor. Each onclick containing the waybill code yields a document id that builds the
        /// download URL; when several links match, the last one wins. With no match, the method
        /// returns false without downloading anything.
        /// </summary>
        public static bool LoadPOD2(string CartaPorte, string TempFolder, string UploadFolder)
        {
            bool retorno = false;

            string URLDonwload = "";
            string site = ConfigurationManager.AppSettings["Transportes.Integration.Fornecedores.CTTEXPRESS.SITE.URL"] ?? "https://www.ctt.pt";

            // Ir buscar  o link
            string url = $"{site}/feapl_2/app/open/objectSearch/objectSearch.jspx?request_locale=en&objects={CartaPorte}#";
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlWeb().Load(url);

            var linksValidos = doc.DocumentNode.Descendants("a").Select(a => a.GetAttributeValue("onclick", null)).Where(u => !string.IsNullOrEmpty(u)).ToList();
            linksValidos.ForEach(link =>
            {
                if (link.IndexOf(CartaPorte) > -1)
                {
                    string id = "";
                    // After splitting on '?', the id parameter is found only when it is the first
                    // parameter, directly after a '?'. Only the first such id in a link is kept.
                    List<string> linkSplit = (link.Split('?')).ToList();
                    linkSplit.ForEach(parametro =>
                    {
                        if (string.IsNullOrEmpty(id))
                            if (parametro.StartsWith("id="))
                            {
                                // The id runs from after id= up to the HTML-encoded &amp
                                // separator. If that separator is missing, the call throws.
                                id = parametro.Substring(3, parametro.IndexOf("&amp") - 3);
                            }
                    });

                    URLDonwload = $"{site}/feapl_2/app/open/pod/getDocument.jspx?id={id}&codObjecto={CartaPorte}&isLegacy=false";
                }
            });

            if (!string.IsNullOrEmpty(URLDonwload))
            {
                using (WebClient webClient = new WebClient())
                {
                    string localFilename = Path.Combine(TempFolder, CartaPorte + ".pdf");
                    string localConvertedFilename = Path.Combine(UploadFolder, CartaPorte + ".jpg");
                    webClient.DownloadFile(new Uri(URLDonwload), localFilename);
                    retorno = Helpers.ConverterFicheiros(localFilename, localConvertedFilename);
                    File.Delete(localFilename);
                }
            }



            return retorno;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each level of the response is null-checked, so a missing part adds nothing instead of
        /// throwing. Unlike Tracking, only the object code, the date and the event code are set
        /// here; Observacoes and Plataforma are not.
        /// </summary>
        private static void TratarJsonResposta(Resposta.RootObject eventos, List<Carta_Porte_Estado> Estados)
        {
            if (eventos != null && eventos.data != null && eventos.data.ObjectResults != null && eventos.data.ObjectResults.List != null)
                eventos.data.ObjectResults.List.ForEach(obj =>
                {
                    if (obj.ObjectDetails != null && obj.ObjectDetails.Event != null && obj.ObjectDetails.Event.List != null)
                        obj.ObjectDetails.Event.List.ForEach(evento =>
                        {
                            Carta_Porte_Estado newEstadoEncomenda = new Carta_Porte_Estado();
                            newEstadoEncomenda.Carta_Porte = obj.ObjectDetails.ObjectCode;
                            // Date and time are joined with a space and parsed with the pt-PT
                            // culture. If parsing fails, Data is DateTime.MinValue.
                            DateTime.TryParse($"{evento.EventDate} {evento.EventTime}", culture, styles, out DateTime dataEvento);
                            newEstadoEncomenda.Data = dataEvento;
                            newEstadoEncomenda.Estado = evento.Code;
                            Estados.Add(newEstadoEncomenda);
                        });
                });

        }

        /// <summary>
        /// Expects a 9-digit number in the range 100000000 to 199999999 and drops its first
        /// character, which leaves an 8-character serial. A shorter number makes the indexing below
        /// throw IndexOutOfRangeException. The result is the serial plus one check character, 9
        /// characters in all.
        /// </summary>
        private static string GerarNumeroExpedicao(int numero)
        {

            var numeroFinal = numero.ToString().Substring(1);
            int soma = 0;
            int divisao = 0;

            // The eight positions are weighted 8, 6, 4, 2, 3, 5, 9, 7 and summed before the
            // modulo-11 step.
            soma += numeroFinal[0] * 8;
            soma += numeroFinal[1] * 6;
            soma += numeroFinal[2] * 4;
            soma += numeroFinal[3] * 2;
            soma += numeroFinal[4] * 3;
            soma += numeroFinal[5] * 5;
            soma += numeroFinal[6] * 9;
            soma += numeroFinal[7] * 7;

            divisao = soma % 11;

            // A remainder of 0 gives "5", 1 gives "0", and any other remainder r gives 11 - r, so
            // 4 gives "7". The check is always a single character, because 11 - r for r from 2 to
            // 10 ranges from 9 down to 1.
            numeroFinal += ((divisao == 0) ? "5" : (divisao == 1) ? "0" : (11 - divisao).ToString());

            return numeroFinal;
        }


        #endregion

        /// <summary>
        /// Both tracking paths parse dates with these values, so the day comes before the month.
        /// They are public and mutable, and a change affects every later parse in the process.
        /// </summary>
        public static CultureInfo culture = CultureInfo.CreateSpecificCulture("pt-PT");
        public static DateTimeStyles styles = DateTimeStyles.None;
    }
}
