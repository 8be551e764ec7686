/*
 * Keeps a table of named, typed property objects and offers by-name getters and setters that check
 * the stored object's exact type before reading or writing its value. Each call returns an int
 * status: 0 on success, a RallarexError code for an unknown name or a type mismatch, and -1 once
 * disposal has set the table to null. Failures are also written to RallarexTrace. Subclasses fill
 * the table in their constructors, so the set of names is fixed by the subclass, and the setters
 * here only change values and never add entries. The three-argument setters can also record the
 * new value as the synced one that HasChanged compares against.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using CSBase;

namespace AdminCS {
	[ClassInterface(ClassInterfaceType.AutoDual), GuidAttribute("056BD39A-4DD2-40fd-8B13-37CCEC4A6B03")]
	public class CSData: IDisposable {
		/// <summary>
		/// Maps each property name, compared as a case-sensitive string, to a CSProperty subclass
		/// instance; subclass constructors fill it and Dispose sets it to null.
		/// </summary>
		protected Hashtable m_hProperties;
		/// <summary>
		/// Set by Dispose so that a second Dispose call does nothing.
		/// </summary>
		private bool m_disposed;

		//constructeur
		public CSData() {	
			// The base constructor runs before a subclass's body, so the table already exists when
			// CSGlobalData fills it.
			m_hProperties = new Hashtable();
		}
		/// <summary>
		/// renvoi un CSProperty connaissant son nom
		/// attention : il faut caster l'objet renvoyer en fonction de la propriété demandé
		/// </summary>
		public int getPropertyByName(string strName, out CSProperty property) {			
			// The out parameter receives the stored object itself, so changing its Value changes
			// the table entry; with the table null the result is -1 and property stays null.
			int iRes = -1;
			property = null;
			
			if (m_hProperties != null) {
				if (m_hProperties.ContainsKey(strName)) {					
					property = (CSProperty)m_hProperties[strName];
					iRes = 0;
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
					iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
				}
			}			
			return iRes;
		}
		/// <summary>
		/// renvoi la disponibilité d'une propriété connaissant son nom
		/// </summary>
		public int getPropertyAvailabilityByName(string strName, out int iAvailable) {
			RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "getPropertyAvailabilityByName " + strName);
			// Works for any property type because Availability lives on CSProperty; iAvailable
			// stays 0 (PROPERTY_NC) when the name is missing or the table is gone.
			int iRes = -1;
			iAvailable = 0;
			
			if (m_hProperties != null) {
				if (m_hProperties.ContainsKey(strName)) {					
					iAvailable = ((CSProperty)m_hProperties[strName]).Availability;
					iRes = 0;
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
					iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
				}
			}			
			return iRes;
		}
		/// <summary>
		/// renvoi un int connaissant le nom de sa propriété
		/// </summary>
		public int getIntPropertyByName(string strName, out int iValue, out int iAvailable) {
			// On any failure both outputs stay 0, so only the return code tells a missing or
			// mistyped property from a real zero value.
			int iRes = -1;
			iValue = 0;
			iAvailable = 0;
			
			if (m_hProperties != null) {				
				if (m_hProperties.ContainsKey(strName)) {					
					// The test is an exact type match, so an object of a class derived from
					// CSPropertyLong is reported as incompatible rather than read.
					if (m_hProperties[strName].GetType() == typeof(CSPropertyLong)) {
						iAvailable = ((CSPropertyLong)m_hProperties[strName]).Availability;
						iValue = ((CSPropertyLong)m_hProperties[strName]).Value;
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "Value = " + iValue.ToString());
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "Available = " + iAvailable.ToString());
						iRes = 0;
					} else {
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "The property " + strName + " is not an integer value");
						iRes = RallarexError.REJ_CS_PROPERTY_INCOMPATIBLE_TYPE;
					}
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
					iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
				}
			}			
			return iRes;
		}
		/// <summary>
		/// renvoi une String connaissant le nom de sa propriété
		/// </summary>
		public int getStringPropertyByName(string strName, out string strValue, out int iAvailable) {
			int iRes = -1;
			// Starts as a single space, the same placeholder CSPropertyString uses for empty text,
			// so a failed lookup yields " " rather than null.
			strValue = " ";
			iAvailable = 0;
			
			if (m_hProperties != null) {
				if (m_hProperties.ContainsKey(strName)) {					
					if (m_hProperties[strName].GetType() == typeof(CSPropertyString)) {
						iAvailable = ((CSPropertyString)m_hProperties[strName]).Availability;
						strValue = ((CSPropertyString)m_hProperties[strName]).Value;
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "Value = " + strValue);
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "Available = " + iAvailable.ToString());
						iRes = 0;
					} else {
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "The property " + strName + " is not a string value");
						iRes = RallarexError.REJ_CS_PROPERTY_INCOMPATIBLE_TYPE;
					}
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
					iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
				}
			}			
			return iRes;
		}
		/// <summary>
		/// renvoi un DateTime connaissant le nom de sa propriété
		/// </summary>
		public int getDateTimePropertyByName(string strName, out DateTime dtValue, out int iAvailable) {
			int iRes = -1;
			// A failed lookup leaves DateTime.MinValue, which is also the initial LAST_SYNC_DATE
			// in CSGlobalData, so only the return code separates the two cases.
			dtValue = DateTime.MinValue;
			iAvailable = 0;
			
			if (m_hProperties != null) {
				if (m_hProperties.ContainsKey(strName)) {					
					if (m_hProperties[strName].GetType() == typeof(CSPropertyDateTime)) {
						iAvailable = ((CSProperty)m_hProperties[strName]).Availability;
						dtValue = ((CSPropertyDateTime)m_hProperties[strName]).Value;
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "Value = " + dtValue.ToString());
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "Available = " + iAvailable.ToString());
						iRes = 0;
					} else {
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "The property " + strName + " is not a DateTime value");
						iRes = RallarexError.REJ_CS_PROPERTY_INCOMPATIBLE_TYPE;
					}
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
					iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
				}
			}			
			return iRes;
		}

		/// <summary>
		/// Modifie une propriété de type int connaissant son nom
		/// </summary>
		public int setIntPropertyByName(string strName, int iValue) {
			// Writes without syncing, so HasChanged on the property keeps comparing against the
			// last synced value.
			return setIntPropertyByName(strName, iValue, false);
		}
		/// <summary>
		/// ComVisible(false) hides this overload from COM, so COM clients can call only the
		/// two-argument form.
		/// </summary>
		[ComVisible(false)]
		public int setIntPropertyByName(string strName, int iValue, bool synchronise) {
			int iRes = -1;
			if (m_hProperties == null) return iRes;
			
			if (m_hProperties.ContainsKey(strName)) {
				CSProperty prop = (CSProperty)m_hProperties[strName];
				if (prop.GetType() == typeof(CSPropertyLong)) {
					((CSPropertyLong)prop).Value = iValue;
					// Syncing runs after the new value is stored, so the recorded previous value
					// is the new one and HasChanged returns false until the value changes again.
					if (synchronise) prop.SyncProperty();
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "setIntPropertyByName OK , value = " + ((CSPropertyLong)m_hProperties[strName]).Value.ToString());
					iRes = 0;
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "The property " + strName + " is not an integer value");
					iRes = RallarexError.REJ_CS_PROPERTY_INCOMPATIBLE_TYPE;
				}
			} else {
				RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
				iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
			}
			return iRes;
		}
		/// <summary>
		/// Modifie une propriété connaissant son nom
		/// </summary>
		public int setPropertyByName(string strName, CSProperty property) {
			// Copies only Value from the given object into the stored one, leaving the stored
			// Availability and sync state untouched and keeping the caller's object out of the
			// table. Only string-to-string and long-to-long pairs are accepted, so a
			// CSPropertyDateTime on either side ends in the incompatible branch. Unlike
			// setStringPropertyByName, an empty string is copied as is. A null property returns
			// -1.
			int iRes = -1;
			
			if (property != null && m_hProperties != null){
				if (m_hProperties.ContainsKey(strName)) {
					if (m_hProperties[strName].GetType() == typeof(CSPropertyString) && property.GetType() == typeof(CSPropertyString)) {
						((CSPropertyString)m_hProperties[strName]).Value = ((CSPropertyString)property).Value;
						iRes = 0;
					}
					else if (m_hProperties[strName].GetType() == typeof(CSPropertyLong) && property.GetType() == typeof(CSPropertyLong)) {
						((CSPropertyLong)m_hProperties[strName]).Value = ((CSPropertyLong)property).Value;
						iRes = 0;
					} else {
						RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "The property " + strName + " is not a compatible property");
						iRes = RallarexError.REJ_CS_PROPERTY_INCOMPATIBLE_TYPE;
					}
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
					iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
				}
			}
			return iRes;
		}
		/// <summary>
		/// Modifie une propriété de type string connaissant son nom
		/// </summary>
		public int setStringPropertyByName(string strName, string strValue) {
			return setStringPropertyByName(strName, strValue, false);
		}
		[ComVisible(false)]
		public int setStringPropertyByName(string strName, string strValue, bool synchronise) {
			int iRes = -1;
			if (m_hProperties == null) return iRes;

			if (m_hProperties.ContainsKey(strName)) {
				if (m_hProperties[strName].GetType() == typeof(CSPropertyString)) {					
					string strValueToSet = string.Empty;
					// A null or empty value is stored as a single space, e.g.
					// setStringPropertyByName(NAME, "") leaves Value == " ". The null test comes
					// first, so Length is never read on null.
					if (strValue == null || strValue == string.Empty || strValue == "" || strValue.Length == 0) {
						strValueToSet = " ";
					} else {
						strValueToSet = strValue;
					}					
					((CSPropertyString)(m_hProperties[strName])).Value = strValueToSet;
					// As in the int setter, the sync happens after the write, so the synced value
					// is the substituted one.
					if (synchronise) ((CSProperty)m_hProperties[strName]).SyncProperty();
					iRes = 0;
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "setStringPropertyByName OK , value = " + ((CSPropertyString)m_hProperties[strName]).Value);
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "The property " + strName + " is not a string value");
					iRes = RallarexError.REJ_CS_PROPERTY_INCOMPATIBLE_TYPE;
				}
			} else {
				RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
				iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
			}
			return iRes;
		}
		/// <summary>
		/// Modifie une propriété de type DateTime connaissant son nom
		/// </summary>
		[ComVisible(false)]
		public int setDateTimePropertyByName(string strName, DateTime dtValue) {
			// Both DateTime overloads are hidden from COM, and setPropertyByName rejects DateTime,
			// so COM clients have no DateTime setter in this class.
			return setDateTimePropertyByName(strName, dtValue, false);
		}
		[ComVisible(false)]
		public int setDateTimePropertyByName(string strName, DateTime dtValue, bool synchronise) {
			int iRes = -1;
			if (m_hProperties == null) return iRes;
			
			if (m_hProperties.ContainsKey(strName)) {
				CSProperty prop = (CSProperty)m_hProperties[strName];
				if (prop.GetType() == typeof(CSPropertyDateTime)) {
					((CSPropertyDateTime)prop).Value = dtValue;
					if (synchronise) prop.SyncProperty();
					iRes = 0;
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_DEBUG, "setDateTimePropertyByName OK , value = " + ((CSPropertyDateTime)prop).Value.ToString());
				} else {
					RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "The property " + strName + " is not a DateTime value");
					iRes = RallarexError.REJ_CS_PROPERTY_INCOMPATIBLE_TYPE;
				}
			} else {
				RallarexTrace.Trace(RallarexTrace.TraceError.TRACE_ERROR, "This property name does not exist : " + strName);
				iRes = RallarexError.REJ_CS_PROPERTY_NAME_NOT_EXIST;
			}
			return iRes;
		}

		// Implement IDisposable.
		public void Dispose() {
			Dispose(true);
			// Cleanup has already run through Dispose(true), so the finalizer is skipped.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (!this.m_disposed) {
				// Only an explicit Dispose touches the properties; on the finalizer path they may
				// already have been finalized themselves. Each value is cast to IDisposable, which
				// every CSProperty type implements.
				if (disposing && m_hProperties != null) {
					var enumerator = m_hProperties.Values.GetEnumerator();
					while (enumerator.MoveNext())
						((IDisposable)enumerator.Current).Dispose();
					// Clear runs only after every entry has been disposed, so no property is
					// dropped undisposed.
					m_hProperties.Clear();
					// With the table null, the getters and setters return -1 from here on.
					m_hProperties = null;
				}
				m_disposed = true;
			}
		}

		~CSData() {
			// Passes false so that the finalizer leaves the table and its properties alone.
			Dispose(false);
		}
	} //class
} //namespace
