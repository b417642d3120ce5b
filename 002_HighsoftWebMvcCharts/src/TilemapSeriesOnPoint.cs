namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    
    /// <summary>
    /// Settings for placing the series relative to another point. Nested options are emitted only
    /// when they would produce output.
    /// </summary>
    public class TilemapSeriesOnPoint : BaseObject
    {
        /// <summary>
        /// Cache of emitted settings; once filled, later changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        public TilemapSeriesOnPoint()
        {
            this.ConnectorOptions = this.ConnectorOptions_DefaultValue = new TilemapSeriesOnPointConnectorOptions();
        this.Id = this.Id_DefaultValue = "";
        this.Position = this.Position_DefaultValue = new TilemapSeriesOnPointPosition();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Series options for the connectors that are drawn when the text
        ///  moves out from its point, when the `onPoint.position` option is
        /// set.
        /// </summary>
        public TilemapSeriesOnPointConnectorOptions ConnectorOptions
        {
            get;
            set;
        }
        
        private TilemapSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Id of the point that the series should connect to. For this to
        /// work, both series must be on the same axis type, have the same
        /// `pointPlacement` option and have sorted data.
        /// </summary>
        public string Id
        {
            get;
            set;
        }
        
        private string Id_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Options that decides how the point is placed in relation to the
        /// `onPoint.id`.
        /// </summary>
        public TilemapSeriesOnPointPosition Position
        {
            get;
            set;
        }
        
        private TilemapSeriesOnPointPosition Position_DefaultValue
        {
            get;
            set;
        }

        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the settings once. Nested objects are checked with IsDirty, which also fills
        /// their own caches.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return h;
            }

            // Nested objects are tested by content, not by reference. Replacing one with a fresh,
            // unchanged instance emits nothing, and a null value throws here.
            if (this.ConnectorOptions.IsDirty(highcharts))
            {
                this.h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
            }
            // An empty Id is left out; any other string, including null, is emitted.
            if (this.Id != this.Id_DefaultValue)
            {
                this.h.Add("id", this.Id);
            }
            if (this.Position.IsDirty(highcharts))
            {
                this.h.Add("position", this.Position.ToHashtable(highcharts));
            }
            
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, CustomFields[item]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
