using System.Xml;
using System.Configuration;

namespace WelbeVo.Utility
{
	/// <summary>
	/// This class is used to accept the raw XML section from application configuration files.
	/// We need only to return the xml node.  The node is then used with the Xml Serializers
	/// to create our application configuration class.
	/// </summary>
	public sealed class XmlConfigurationSectionHandler : IConfigurationSectionHandler
	{
		/// <summary>
		/// The configuration system creates this handler through its public parameterless
		/// constructor, using the type named in the section registration.
		/// </summary>
		public XmlConfigurationSectionHandler()
		{
		}

		/// <summary>
		/// Ignore the other arguments and return the passed XML section.
		/// </summary>
		/// <param name="parent">Passed, but ignored.</param>
		/// <param name="configContext">Passed, but ignored</param>
		/// <param name="section">raw xml node.</param>
		/// <returns>Returns the xml node passed in the last argument.</returns>
		public object Create(object parent, object configContext, XmlNode section)
		{
			// Returning the node unchanged leaves it to GetConfigSectionAsType to deserialize, and
			// keeps this handler independent of the target type.
			return section;
		}
	}
}
