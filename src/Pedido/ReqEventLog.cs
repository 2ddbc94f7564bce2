/*
 * Models the request body for a delivery-tracking query: a RootObject carries fixed version
 * strings, a view name and screen variables whose ObjectCodesList holds the object codes to look
 * up. Every nested object is created by its initializer, so a new RootObject is ready to fill with
 * no null checks.
 */
using System.Collections.Generic;

namespace Integration.Fornecedores.CTTExpresso.Pedido
{
    public class DeliveriesResults
    {
    }

    public class GetObjectDeliveryDetails
    {
    }

    public class List
    {
        public string Id { get; set; }
        public string ObjectCode { get; set; }
        public string Description { get; set; }
    }

    public class ObjectCodesList
    {
        /// <summary>
        /// Starts empty, so a request sent without adding entries names no objects to look up.
        /// </summary>
        public List<List> List { get; set; } = new List<List>();
    }

    public class RootObject
    {
        public VersionInfo versionInfo { get; set; } = new VersionInfo();
        public string viewName { get; set; } = "Deliveries.DeliveriesResults";
        public ScreenData screenData { get; set; } = new ScreenData();
    }

    public class ScreenData
    {
        public Variables variables { get; set; } = new Variables();
    }

    public class Variables
    {
        public ObjectCodesList ObjectCodesList { get; set; } = new ObjectCodesList();
        public int MaxRecords { get; set; } = 50;
        public bool IsDataFetched { get; set; } = true;
        public GetObjectDeliveryDetails GetObjectDeliveryDetails { get; set; } = new GetObjectDeliveryDetails();
        public DeliveriesResults DeliveriesResults { get; set; } = new DeliveriesResults();
    }

    public class VersionInfo
    {
        /// <summary>
        /// These two strings are fixed defaults sent unchanged with each new request; nothing in
        /// these types updates them.
        /// </summary>
        public string moduleVersion { get; set; } = "uxz5wif4cSi025gvFBEvww";
        public string apiVersion { get; set; } = "_pF2YJvgBEe6nCEhiFLtWg";
    }
}
