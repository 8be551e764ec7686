/*
 * Reads an assemblySettings section from an XML config file named after an assembly and serves its
 * entries as strings. GetConfig adds ".config" to the assembly's file name, looks for that file in
 * the process's current directory rather than beside the assembly, and passes the first
 * assemblySettings element to DictionarySectionHandler; the indexer then reads from that
 * dictionary.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using System.IO;
using System.Collections;
using System.Configuration;

namespace CSBase
{
	//reminder compile it with /R:..\Binaries\Configuration\System.Configuration.dll

	[ComVisible(true),
    	Guid("43A06A6F-2127-435a-B0FA-A4FDD94B062E"),
    	ClassInterface(ClassInterfaceType.AutoDual)]
	public class AssemblySettings
	{
		private IDictionary settings;

		public AssemblySettings():this(Assembly.GetCallingAssembly()){
		}

		public AssemblySettings(Assembly asm){
			settings = GetConfig(asm);
		}

		/// <summary>
		/// Returns string.Empty both when the key is missing and when no section was found, so
		/// callers cannot tell an absent key from an empty value.
		/// </summary>
		public string this[string key] {
			get {
				string attributevalue = null;
				if (settings != null) {
					attributevalue = settings[key] as string;
				}
				if (attributevalue != null) {
					return attributevalue;
				} else {
					return string.Empty;
				}
			}
		}

		public static IDictionary GetConfig() {
			return GetConfig(Assembly.GetCallingAssembly());
		}

		public static IDictionary GetConfig(Assembly asm) {
			string name = Path.GetFileName(asm.Location) + ".config";
			string nameconfig = Path.Combine(Directory.GetCurrentDirectory(),name);

			XmlDocument xmldoc;
			xmldoc = new XmlDocument();
			using (XmlTextReader reader = new XmlTextReader(nameconfig)) {
				reader.XmlResolver = null;
				// Load throws if the file does not exist, and neither GetConfig nor the
				// constructors catch it.
				xmldoc.Load(reader);
			}
			XmlNodeList nodelist;
			nodelist = xmldoc.GetElementsByTagName("assemblySettings");
			foreach (XmlNode node in nodelist) {
				if (node.LocalName == "assemblySettings") {
					DictionarySectionHandler handler;
					handler = new DictionarySectionHandler();
					return (IDictionary)handler.Create(null,null,node);
				}
			}

			return null;
		}
	}
}
