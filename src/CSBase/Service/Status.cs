/*
 * Exposes code and label by reflection on the wrapped m_inner object, whose type must carry public
 * properties with those names.
 */
namespace CSBase.Service {
    public abstract class Status 
    {
        public object m_inner;
        const string CODE = "code";
        const string LABEL = "label";
        

        public Status()
        {
           
        }
        public int code
        {
            // Throws if m_inner is null, lacks a code property or returns a non-int.
            get {  return (int)(m_inner.GetType().GetProperty(CODE).GetValue(m_inner, null)); }
            set { m_inner.GetType().GetProperty(CODE).SetValue(m_inner, value, null) ; }
        }

        public string label
        {
            get { return (string)(m_inner.GetType().GetProperty(LABEL).GetValue(m_inner, null)); }
            set { m_inner.GetType().GetProperty(LABEL).SetValue(m_inner, value, null); }
        }

    }
}
