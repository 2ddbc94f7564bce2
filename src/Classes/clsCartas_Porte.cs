/*
 * Plain data holders with no logic: a shipment note with its sender, receiver, totals, options and
 * CTT Expresso account identifiers; the packages of that note; and one tracking status line. The
 * example program loads and saves notes as JSON with Newtonsoft, writes each label code into the
 * package at the same position, and prints the status lines that tracking fills.
 */
using System;
using System.Collections.Generic;

namespace Classes
{
    public class clsCartas_Porte
    {
        public string CartaPorte { get; set; }
        public string Num_Carta_Porte_Ext { get; set; }
        public string Empresa_Externa { get; set; }
        public string Servico { get; set; }
        public string Servico_Ext { get; set; }

        public Guid? CTTExpressoAuthenticationID { get; set; }
        public string CTTExpressoUserId { get; set; }
        public string CTTExpressoClientId { get; set; }
        public string CTTExpressoContractId { get; set; }

        public string NomeRemetente { get; set; }
        public string CodigoPostalRemetente { get; set; }
        public string PaisRemetente { get; set; }
        public string TelefoneRemetente { get; set; }

        public string NomeDestinatario { get; set; }
        public string Para { get; set; }
        public string Morada1Destinatario { get; set; }
        public string Morada2Destinatario { get; set; }
        public string CodigoPostalDestinatario { get; set; }
        public string CidadeDestinatario { get; set; }
        public string PaisDestinatario { get; set; }
        public string TelefoneDestinatario { get; set; }
        public string EmailDestinatario { get; set; }

        /// <summary>
        /// Nothing in these classes ties this count to the number of items in Pacotes.
        /// </summary>
        public int Total_Pacotes { get; set; }
        public decimal Total_Kgs { get; set; }
        public decimal Valor { get; set; }
        public bool Contra_Reembolso { get; set; }
        public bool CobrancaDinheiro { get; set; }
        public bool EntregaSabado { get; set; }
        public bool Pedido_Documento { get; set; }
        public string Pedido_Documento_Observacoes { get; set; }

        /// <summary>
        /// May be null: the example program then copies no label codes.
        /// </summary>
        public List<clsCartas_Porte_Pacote> Pacotes { get; set; }
    }

    public class clsCartas_Porte_Pacote
    {
        public decimal Peso { get; set; }
        public string Carta_Porte_Ext { get; set; }
    }

    public class Carta_Porte_Estado
    {
        public string Carta_Porte { get; set; }
        /// <summary>
        /// Printed by the example program as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public DateTime Data { get; set; }
        public string Estado { get; set; }
        public string Observacoes { get; set; }
        public string Plataforma { get; set; }
    }
}
