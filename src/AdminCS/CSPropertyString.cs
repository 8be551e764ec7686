/*
 * A CSProperty holding a string value with an availability level. The constructors replace an
 * empty string with a single space, while the Value setter stores whatever it is given.
 */
using System;
using System.Runtime.InteropServices;

//definit un ensemble de classes permettant de se faire une représentation des valeurs des propriétés

namespace AdminCS {
	[ClassInterface(ClassInterfaceType.AutoDual), GuidAttribute("513560F3-90C1-4ac0-8552-A9E97F832E0C"), ComVisible(true)]
	public class CSPropertyString : CSProperty {
		private string m_strValue;
		private bool   m_disposed;

		public CSPropertyString () {			
			m_strValue = " ";
			m_iAvailability = PROPERTY_NC;
		}

		public CSPropertyString (string strValue) {
			// Only String.Empty is replaced with " "; a null argument is stored as null.
			if (strValue == String.Empty) {
				m_strValue = " ";
			} else {				
				m_strValue = strValue;
			}
			m_iAvailability = PROPERTY_NC;
		}

		[ComVisible(false)]
		protected override object UntypedValue => m_strValue;

		public CSPropertyString (string strValue, int iAvailability) {
			if (strValue == String.Empty) {
				m_strValue = " ";
			} else {				
				m_strValue = strValue;
			}			
			m_iAvailability = iAvailability;
		}

		/// <summary>
		/// The setter does no substitution, so empty text reaches here as " " only through
		/// CSData.setStringPropertyByName.
		/// </summary>
		public string Value {
			get { return m_strValue;} 
			set { m_strValue = value;}
		} 

		public override String ToString()
		{
			// Yields "value, level", e.g. " " with PROPERTY_READ gives "  , read"; a null value
			// adds nothing, so the result starts with ", ".
			string resString = String.Empty + m_strValue;
			resString += ", ";
			switch (m_iAvailability) {
				case PROPERTY_READ:
					resString += "read";
					break;
				case PROPERTY_WRITE:
					resString += "write";
					break;
				default:
					resString += "nc";
					break;
			} //switch
			return resString;
		}

		/// <summary>
		/// An explicit Dispose empties the value and resets Availability before the base class
		/// clears the synced value.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!this.m_disposed)
			{
				if (disposing)
				{
					m_iAvailability = PROPERTY_NC;
					m_strValue = String.Empty;
				}
				m_disposed = true;
			}
			base.Dispose(disposing);
		}

		~CSPropertyString()
		{
			Dispose(false);
		}
	} //class
} //namespace
