/*
 * A CSProperty holding an int value with an availability level. The name says long, but the field
 * and Value are C# int, and CSData reads it through the int getter and setter.
 */
using System.Runtime.InteropServices;

//definit un ensemble de classes permettant de se faire une représentation des éléments de la BDD

namespace AdminCS {
	[ClassInterface(ClassInterfaceType.AutoDual), GuidAttribute("BD40FD56-8687-4f3b-A0EA-8D2743EFC58A"), ComVisible(true)]
	public class CSPropertyLong : CSProperty {
	
		private int  m_iValue;
		private bool m_disposed;

		public CSPropertyLong () {			
			m_iValue = 0; 
			m_iAvailability = PROPERTY_NC;
		}
		public CSPropertyLong (int iValue ) {
			m_iValue = iValue;
			m_iAvailability = PROPERTY_NC;
		}
		public CSPropertyLong (int iValue, int iAvailability) {
			m_iValue = iValue; 
			m_iAvailability = iAvailability;
		}
		
		[ComVisible(false)]
		protected override object UntypedValue => m_iValue;

		public int Value {
			get { return m_iValue;} 
			set { m_iValue = value;}
		} 

		public override string ToString()
		{
			// Yields "value, level", e.g. 8080 with PROPERTY_WRITE gives "8080, write"; any level
			// other than READ or WRITE, such as 5, prints "nc".
			string resString = string.Empty + m_iValue.ToString();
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
		/// An explicit Dispose resets both the value and Availability to 0 before the base class
		/// clears the synced value.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!this.m_disposed)
			{
				if(disposing)
				{
					m_iAvailability = PROPERTY_NC;
					m_iValue = 0;
				}
				m_disposed = true;
			}
			base.Dispose(disposing);
		}

		~CSPropertyLong()
		{
			Dispose(false);
		}
	} //class
} //namespace
