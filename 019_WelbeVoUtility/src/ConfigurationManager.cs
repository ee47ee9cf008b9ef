using System;
using System.Configuration;
using System.Xml;
using System.Xml.Serialization;

namespace WelbeVo.Utility
{
	/// <summary>
	/// Contains code for reading application configuration settings.
	/// </summary>
	public static class ConfigurationManager
	{
		/// <summary>
		/// Converts raw xml into an instance of type specified by Type variable.
		/// </summary>
		/// <param name="sectionName">Name of the configuration section to be converted</param>
		/// <returns>New instance of type specified in Type variable.</returns>
		public static T GetConfigSectionAsType<T>(string sectionName)
		{
			T retVal;
			// The cast only succeeds when the section is registered with a handler that returns
			// the raw XmlNode, such as XmlConfigurationSectionHandler; a handler returning another
			// object makes this cast throw.
			XmlNode node = (XmlNode)System.Configuration.ConfigurationManager.GetSection(sectionName);

			// create the XmlSerializer using the type to be returned.  Type contructors,
			// properties, public fields automatically get translated into xml
			// properties, tag, tags, etc.
			XmlSerializer ser = new XmlSerializer(typeof(T));

			// create a node reader
			XmlNodeReader reader = new XmlNodeReader(node);

			// cast the deserialized object back into the requested type
			retVal = (T)ser.Deserialize(reader);

			return retVal;
		}

		/// <summary>
		/// Retrieves a config setting from an app.config by name.  If the setting is not found the default
		/// value is used.
		/// 
		/// The value is cast to whatever type the default value is.  Currently doesn't convert any sub-classes.
		/// </summary>
		/// <param name="name">app.config appSettings setting name</param>
		/// <param name="defaultValue">Value to be used if app.config appSettings value not found.</param>
		/// <returns>App setting value indicated by name.  defaultValue if app.config is missing setting.</returns>
		public static T GetAppSettingsValue<T>(string name, T defaultValue)
		{
			T retVal;
			string val = System.Configuration.ConfigurationManager.AppSettings[name];

			if (val != null)
			{
				// The value is converted with the current culture, so "1.5" for a double depends
				// on the machine's number format; a value that cannot convert throws rather than
				// falling back to the default.
				retVal = (T)Convert.ChangeType(val, typeof(T));
			}
			else
			{
				// The default is used only when the key is absent; an empty value is still passed
				// to the conversion.
				retVal = defaultValue;
			}

			return retVal;
		}
	}
}
