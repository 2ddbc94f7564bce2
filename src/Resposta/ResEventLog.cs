/*
 * Models the deserialized tracking response: RootObject.data.ObjectResults.List holds one entry
 * per object, each wrapping ObjectDetails, whose Event.List holds that object's events. Unlike the
 * request types, no property has an initializer, so any level the response omits stays null and
 * readers must check each step.
 */
using System.Collections.Generic;

namespace Integration.Fornecedores.CTTExpresso.Resposta
{
    public class Data
    {
        public ObjectResults ObjectResults { get; set; }
    }

    public class Event
    {
        public List<List2> List { get; set; }
    }

    public class List
    {
        public ObjectDetails ObjectDetails { get; set; }
    }

    public class List2
    {
        /// <summary>
        /// Date and time stay as separate strings; nothing here parses or combines them.
        /// </summary>
        public string EventDate { get; set; }
        public string EventTime { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string Motive { get; set; }
        public string Code { get; set; }
    }

    public class ObjectResults
    {
        public List<List> List { get; set; }
    }
    public class ObjectDetails
    {
        public string ObjectCode { get; set; }
        public string ObjectType { get; set; }
        public string Product { get; set; }
        public string Status { get; set; }
        public string ObjectDate { get; set; }
        public string ObjectTime { get; set; }
        public string DestinationPostalCodeLocation { get; set; }
        public string SenderName { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverAddress { get; set; }
        public Event Event { get; set; }
        public string MoreObjects { get; set; }
        public bool HasDeliveryPoint { get; set; }
    }
    public class RootObject
    {
        public VersionInfo versionInfo { get; set; }
        public Data data { get; set; }
    }

    public class VersionInfo
    {
        /// <summary>
        /// The service reports these version-change flags back, but nothing in these types acts on
        /// them.
        /// </summary>
        public bool hasModuleVersionChanged { get; set; }
        public bool hasApiVersionChanged { get; set; }
    }

    
}
