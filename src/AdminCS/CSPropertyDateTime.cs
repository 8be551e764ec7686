/*
 * A CSProperty that holds a DateTime value with an availability level. Its Value is read and
 * written through the DateTime getter and setter of CSData.
 */
using System;

//definit un ensemble de classes permettant de se faire une représentation des éléments de la BDD

namespace AdminCS {
	public class CSPropertyDateTime : CSProperty{
		private DateTime m_dtValue;
		private bool     m_disposed;

		public CSPropertyDateTime() {			
			m_dtValue = DateTime.MinValue;
			m_iAvailability = PROPERTY_NC;
		} 
		public CSPropertyDateTime(DateTime dtValue) {
			m_dtValue = dtValue;
			m_iAvailability = PROPERTY_NC;
		} 
		public CSPropertyDateTime(DateTime dtValue, int iAvailability) {
			m_dtValue = dtValue;
			m_iAvailability = iAvailability;
		}
		/// <summary>
		/// Boxes the DateTime, whose Equals compares by value, so HasChanged detects a changed
		/// date.
		/// </summary>
		protected override object UntypedValue => m_dtValue;

		public DateTime Value {
			get { return m_dtValue;} 
			set { m_dtValue = value;}
		} 

		/// <summary>
		/// Only Availability is reset; the date itself is kept.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!this.m_disposed)
			{
				if(disposing)
				{
					m_iAvailability = PROPERTY_NC;
				}
				m_disposed = true;
				base.Dispose(disposing);
			}
		}

		~CSPropertyDateTime()
		{
			Dispose(false);
		}
	} //class
} //namespace
