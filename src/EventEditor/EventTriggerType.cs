/*
 * Describes one event trigger kind by an id, a local and a code name, a namespace and its
 * arguments, each argument being a local description, a type string and a parameter name.
 */
using System.Collections.Generic;
namespace EventEditor
{
	public struct EventTriggerType
	{
		public short Id;
		public string TriggerTypeLocal;
		public string TriggerTypeCode;
		public string UsingNamespace;
		public List<(string localDesc, string typeString, string paramName)> TriggerArgumentInfoList;
	}
}
