#pragma warning disable 1591

namespace Mimerex.GenerateProcessDiagram {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProcessesDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ProcessesDataSet : global::System.Data.DataSet {
        public delegate void TicketStateRowChangeEventHandler(object sender, TicketStateRowChangeEvent e);

        public delegate void TicketStateBehaviorRowChangeEventHandler(object sender, TicketStateBehaviorRowChangeEvent e);

        public delegate void TicketStateRelationRowChangeEventHandler(object sender, TicketStateRelationRowChangeEvent e);

        public delegate void TicketTypeRowChangeEventHandler(object sender, TicketTypeRowChangeEvent e);

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
    }
}

#pragma warning restore 1591
