/*
 * Writes a named public field or property of the wrapped object m_inner by reflection, and the
 * service version decides whether the given value or null is stored.
 */
using System;
using System.Reflection;
using CSBase.Service ;

namespace CSBase.OxoServiceWrapper
{
    public class OxoFieldAccessor: FieldAccessor
    {
        public OxoFieldAccessor(OxoServiceVersion version) : base(version)
        {
        }
        
        public override void setFieldValue( string fieldName, object _value, Boolean omitIfPossible) 
        {
            FieldInfo field = m_inner.GetType().GetField( fieldName) ;
            
            // An unknown or non-public name throws FieldNotPresentException before anything is
            // written.
            if( field == null) 
                throw new CSBase.Service.FieldNotPresentException();
            
            // Null replaces _value only when the version is not VERSION_1 and omitIfPossible is
            // true, so VERSION_1 with omitIfPossible true still stores _value.
            if( (m_version != OxoServiceVersion.VERSION_1) && omitIfPossible) 
                field.SetValue( m_inner, null);
            else
                field.SetValue( m_inner, _value) ;
        }

        public override void setPropertyValue( string fieldName, object _value, Boolean omitIfPossible) 
        {
            PropertyInfo property = m_inner.GetType().GetProperty( fieldName) ;
            
            if( property == null) 
                throw new CSBase.Service.FieldNotPresentException();
            
            // Same rule as for fields; the null index argument means a non-indexed property.
            if( (m_version != OxoServiceVersion.VERSION_1) && omitIfPossible) 
                property.SetValue( m_inner, null, null);
            else
                property.SetValue( m_inner, _value, null) ;
        }
        
        public OxoServiceVersion version { get { return (OxoServiceVersion)m_version ; } set { m_version = value ; } }
    }
}
