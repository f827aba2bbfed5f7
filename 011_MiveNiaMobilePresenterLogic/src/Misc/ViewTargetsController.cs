/*
 * Keeps a process-wide map from view targets to types, and defines WorkflowBatch, a workflow and
 * batch pair carried as XML. WorkflowBatch reads its properties from XML by reflection, matching
 * element names to property names. It writes them back the same way or through XmlSerializer, and
 * two instances compare equal when both values match ignoring case.
 */
using System;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.Misc {
	public static class ViewTargetsController {
		/// <summary>
		/// The map is static and shared; assigning ViewTargets replaces the whole map, not its
		/// entries.
		/// </summary>
		private static Map<ViewTarget, Type> _viewTargets = new Map<ViewTarget, Type>();

		public static Map<ViewTarget, Type> ViewTargets {
			get { return ViewTargetsController._viewTargets; }
			set { ViewTargetsController._viewTargets = value; }
		}
	}

	public class WorkflowBatch {
		
		public string Workflow {get;set;}

		public string Batch {get;set;}

		public WorkflowBatch() {}
		/// <summary>
		/// The parameter named json is handed to Deserialize, which parses it as XML.
		/// </summary>
		public WorkflowBatch(string json) {
			this.Deserialize(json);
		}

		public WorkflowBatch(System.Xml.Linq.XElement xmlElement) {
			this.ParseXml(xmlElement);
		}

		/// <summary>
		/// The comparison is case-insensitive on both values. It throws if this instance's Batch or
		/// Workflow is null, while a null value on the other side gives false.
		/// </summary>
		public override bool Equals(object obj) {
			if(!(obj is WorkflowBatch)) 
				return false;
			var wb = obj as WorkflowBatch;
			return this.Batch.Equals(wb.Batch, StringComparison.OrdinalIgnoreCase) && this.Workflow.Equals(wb.Workflow, StringComparison.OrdinalIgnoreCase);

		}
	
		/// <summary>
		/// Each public property takes the text of the first child element with its name, and a
		/// missing element leaves the property unchanged. SetValue passes a string, so this relies
		/// on every public property being a string.
		/// </summary>
		private void ParseXml(System.Xml.Linq.XElement root) {
			foreach(var property in this.GetType().GetProperties()) {
				var element = root.Elements(property.Name).FirstOrDefault();
				if(element != null) {
					property.SetValue(this, element.Value);
				}
			}
		}

		/// <summary>
		/// A null property is written as an empty element, so reading the XML back yields "" rather
		/// than null.
		/// </summary>
		public System.Xml.Linq.XElement GetXml() {
			var root = new System.Xml.Linq.XElement("WorkflowBatch");
			foreach(var property in this.GetType().GetProperties()) {
				root.Add(new System.Xml.Linq.XElement(property.Name) {
					Value = (string) property.GetValue(this) ?? string.Empty
				});
			}
			return root;
		}
			
		public void Deserialize(string xml) {
			// Decoding the UTF-8 preamble gives the byte-order-mark character, and a copy of it at
			// the start of the text is removed before parsing.
			var preamble = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetPreamble()); //Some bullshit thing with strings and System.Xml.Linq
			if(xml.StartsWith(preamble, StringComparison.Ordinal)) {
				xml = xml.Remove(0, preamble.Length);
			}
			var root = System.Xml.Linq.XElement.Parse(xml);
			foreach(var property in this.GetType().GetProperties()) {
				var element = root.Elements(property.Name).FirstOrDefault();
				if(element != null) {
					property.SetValue(this, element.Value);
				}
			}
		}

		public string Serialize() {
			// The result is bare WorkflowBatch XML with no declaration, and its text is decoded
			// from the stream bytes as UTF-8.
			var xmlSer = new System.Xml.Serialization.XmlSerializer(typeof(WorkflowBatch));

			using(var memoryStream = new System.IO.MemoryStream()) {
				var writer = System.Xml.XmlWriter.Create(memoryStream, new System.Xml.XmlWriterSettings() {
						OmitXmlDeclaration = true
				});

				var namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
				// Mapping the empty prefix to the empty namespace keeps the serializer from adding
				// its default xsi and xsd declarations to the root.
				namespaces.Add("", "");

				xmlSer.Serialize(writer, this, namespaces);
				var stringResult = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());

				return stringResult;
			}
		}
	}
}
