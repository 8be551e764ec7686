using System;
using System.Runtime.InteropServices;

//definit un ensemble de classes permettant de se faire une représentation des éléments de la BDD

namespace AdminCS {
	/// <summary>
	/// Base of one typed setting: an availability code plus change tracking against the last synced
	/// value.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual), GuidAttribute("92155EA3-1158-4d9d-AF94-5D16B16DF260"), ComVisible(true)]
	public abstract class CSProperty : IDisposable {
		/// <summary>
		/// Subclass ToString prints any code other than READ or WRITE as "nc".
		/// </summary>
		public const int PROPERTY_NC    = 0;
		public const int PROPERTY_READ  = 1;
		public const int PROPERTY_WRITE = 2;
		/// <summary>
		/// The availability levels a user property is created with.
		/// </summary>
		public const int LEVEL_NONE = PROPERTY_NC;
		public const int LEVEL_MINI = PROPERTY_READ;
		public const int LEVEL_MAXI = PROPERTY_WRITE;

		protected int  m_iAvailability;
		protected bool m_bOptional;

		public CSProperty() {
			m_iAvailability = PROPERTY_NC;
			m_bOptional = false;
		}

		public int Availability {
			get { return m_iAvailability;} 
			set { m_iAvailability = value;}
		} //Availability
		
		[ComVisible(false)]
		public bool Optional {
			get { return m_bOptional;}
		} //Optional

		/// <summary>
		/// Null means never synced, so HasChanged is true until SyncProperty runs.
		/// </summary>
		object m_previousValue = null;

		// Should boxing be performed afterwards, then the values have to implement
		// Value.Equals(), else a reference comparison will be performed. 
		[ComVisible(false)]
		protected abstract object UntypedValue {
			get;
		}

		[ComVisible(false)]
		public bool HasChanged()
		{
			// Strings and boxed ints or dates compare by value. Syncing a null string stores null,
			// which reads as never synced.
			return m_previousValue == null || !m_previousValue.Equals(UntypedValue);
		}

		[ComVisible(false)]
		public void SyncProperty()
		{
			m_previousValue = UntypedValue;
		} // SyncProperty()

		[ComVisible(false)]
		public void UnSyncProperty()
		{
			m_previousValue = null;
		} // UnSyncProperty()

		private bool m_disposed;

		// Implement IDisposable.
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (!this.m_disposed) {
				if (disposing) {
					m_previousValue = null;
				}
			}
			m_disposed = true;
		}

		~CSProperty() {
			Dispose(false);
		}
	} //class
} //namespace
