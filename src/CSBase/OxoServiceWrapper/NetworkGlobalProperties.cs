/*
 * Wraps a network-wide properties object and converts its node array in both directions between
 * inner generated objects and OXONode wrappers. Reads and writes use reflection on the property
 * name in OXO_NODES. Each wrapper built here carries this instance's version.
 */
using System;
using CSBase.Service;
using System.Reflection;

namespace CSBase.OxoServiceWrapper
{

	public class NetworkGlobalProperties
		:OxoFieldAccessor
	{
		public const string TOPOLOGY = "topology";
	
		public const string API_VERSION = "api_version";
	
		private const string OXO_NODES = "oxoNodes";
	
		
		public NetworkGlobalProperties(OxoServiceFactory factory)
			:base(factory.version)
		{
			string className = typeof(CSBase.OxoService.NetworkGlobalProperties).Name;
			m_inner = factory.CreateInstance(className);
		}

		public NetworkGlobalProperties(object inner, OxoServiceVersion version)
			:base(version)
		{
			m_inner = inner;
		}


		public OXONode[] getOxoNodes()
		{
			// A null inner array gives an empty OXONode array, not null, so callers can loop over
			// the result without a check.
			object[] oxoNodes = (object[])m_inner.GetType().GetProperty(OXO_NODES).GetValue(m_inner, null);
            int _nbNodes = 0;
            if (oxoNodes != null)
                _nbNodes = oxoNodes.Length;
            OXONode[] ret = new OXONode[_nbNodes];
            for (int i = 0; i < _nbNodes; i++)
		    {
	            ret[i] = new OXONode(oxoNodes[i], version);
		    }
            return ret; 
		}
		
		public void setOxoNodes(OXONode[] oxoNodes)
		{
			int length = oxoNodes.Length;
			// An empty array is ignored and the stored nodes stay as they were. The element type
			// comes from the first node's inner object, so the new array matches the generated
			// property type. Passing null throws NullReferenceException at Length.
			if (length > 0)
			{
				object[] nodes = (object[]) Array.CreateInstance( oxoNodes[0].m_inner.GetType(), length);
				for (int i=0; i<length ;i++)
				{
					nodes[i] = oxoNodes[i].m_inner;
				}
				m_inner.GetType().GetProperty(OXO_NODES).SetValue(m_inner, nodes, null);
			}
		}
	}
}
