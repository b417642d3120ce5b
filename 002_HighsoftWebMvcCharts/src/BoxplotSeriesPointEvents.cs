/*
 * Collects the point event handlers of a boxplot series into a Hashtable for chart output. Each
 * handler is a string with an empty default. ToHashtable writes only the handlers that differ from
 * that default, under camel-case keys, passes each one to highcharts.AddFunction, then adds custom
 * fields. IsDirty builds that table, and ToJSON serializes only what an earlier ToHashtable or
 * IsDirty call left in it.
 */
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	public class BoxplotSeriesPointEvents : BaseObject
	{
		/// <summary>
		/// This cache is filled by the first ToHashtable call that finds anything to write. Once it
		/// is non-empty it is returned as is, so property changes made after that are not picked
		/// up.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public BoxplotSeriesPointEvents() {
			// An empty string marks an unset handler, so leaving it alone or assigning "" keeps
			// the event out of the output. Any other text, even whitespace, is emitted, because
			// string != compares text rather than references.
			Click = Click_DefaultValue = "";
			Drag = Drag_DefaultValue = "";
			DragStart = DragStart_DefaultValue = "";
			Drop = Drop_DefaultValue = "";
			MouseOut = MouseOut_DefaultValue = "";
			MouseOver = MouseOver_DefaultValue = "";
			Remove = Remove_DefaultValue = "";
			Select = Select_DefaultValue = "";
			Unselect = Unselect_DefaultValue = "";
			Update = Update_DefaultValue = "";
			CustomFields = new System.Collections.Hashtable();
		}

		public string Click { get; set; }
		private string Click_DefaultValue { get; set; }

		public string Drag { get; set; }
		private string Drag_DefaultValue { get; set; }

		public string DragStart { get; set; }
		private string DragStart_DefaultValue { get; set; }

		public string Drop { get; set; }
		private string Drop_DefaultValue { get; set; }

		public string MouseOut { get; set; }
		private string MouseOut_DefaultValue { get; set; }

		public string MouseOver { get; set; }
		private string MouseOver_DefaultValue { get; set; }

		public string Remove { get; set; }
		private string Remove_DefaultValue { get; set; }

		public string Select { get; set; }
		private string Select_DefaultValue { get; set; }

		public string Unselect { get; set; }
		private string Unselect_DefaultValue { get; set; }

		public string Update { get; set; }
		private string Update_DefaultValue { get; set; }

		/// <summary>
		/// Add a custom field that is not defined as types in the model objects.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Add fields to hash and return object as hash to caller.
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			// Return early if hashtable already is created
			if (h.Count > 0) {
				return h;
			}
			if (Click != Click_DefaultValue) {
				// Each set handler goes into the table and to highcharts.AddFunction under the
				// same key. Later calls return the cached table, so this registration happens once
				// per object for each set handler.
				h.Add("click", Click);
                highcharts.AddFunction("click", Click);
            }
			if (Drag != Drag_DefaultValue) {
				h.Add("drag", Drag);
                highcharts.AddFunction("drag", Drag);
            }
			if (DragStart != DragStart_DefaultValue) {
				h.Add("dragStart", DragStart);
                highcharts.AddFunction("dragStart", DragStart);
            }
			if (Drop != Drop_DefaultValue) {
				h.Add("drop", Drop);
                highcharts.AddFunction("drop", Drop);
            }
			if (MouseOut != MouseOut_DefaultValue) {
				h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            }
			if (MouseOver != MouseOver_DefaultValue) {
				h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            }
			if (Remove != Remove_DefaultValue) {
				h.Add("remove", Remove);
                highcharts.AddFunction("remove", Remove);
            }
			if (Select != Select_DefaultValue) {
				h.Add("select", Select);
                highcharts.AddFunction("select", Select);
            }
			if (Unselect != Unselect_DefaultValue) {
				h.Add("unselect", Unselect);
                highcharts.AddFunction("unselect", Unselect);
            }
			if (Update != Update_DefaultValue) {
				h.Add("update", Update);
                highcharts.AddFunction("update", Update);
            }
			// Custom keys that match a handler already written are skipped. For example,
			// CustomFields["click"] is ignored when Click is set, but used when Click is left
			// empty.
			if (CustomFields.Count > 0) {
				foreach(var n in CustomFields.Keys) {
					if (!h.ContainsKey(n)) {
						h.Add(n, CustomFields[n]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Format options
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override string ToJSON(Highcharts highcharts) {
			// This reads the cache without building it, so on a fresh object it returns "" until
			// ToHashtable or IsDirty has run.
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Return a boolean whether the object is dirty and needs to be rendered.
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override bool IsDirty(Highcharts highcharts) {
			// This has the side effect of filling the cache and registering functions, so calling
			// it before ToHashtable fixes the output as it stands at that moment.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
