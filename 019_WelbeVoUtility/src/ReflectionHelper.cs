using System;
using System.Reflection;

namespace WelbeVo.Utility
{
	/// <summary>
	/// Reflection based utility functions.
	/// </summary>
    public static class ReflectionHelper
	{
        /// <summary>
		/// Retrieve a value from an object and/or one of its children via reflection.
		/// </summary>
		/// <param name="obj">Object to be reflected.</param>
		/// <param name="reflectedName">Reflection text.  Such as "MyEntrie.FirstArg('My Key')" or "MyEntry.FirstArg('My Key').AnArray[2].Name "  Each
		/// recursion coresponds to a single period.  The first string should always be a
		/// public field, property or method that takes zero args or key args.  Key args
		/// of type "int" or "string" are supported.
		/// 
		/// () - calls method or gets a property with an arg
		/// [] - indexes into an array
		/// . - recurses into the next level
		/// </param>
        public static object GetValueByReflectedName(object obj, string reflectedName)
		{
			// A null object at any step of the path returns null instead of throwing, so a broken
			// chain ends up as a null value.
			object retVal = null;
			if (obj != null)
			{
				if (reflectedName == null || reflectedName.Length == 0)
				{
					throw new ArgumentNullException("reflectedName");
				}

				// "MyEntries('nhid').FirstArg"  this first element must either be a method or field, reson being is
				// there are keyed indexors, properties that require a key.  So we grab that portion.
				string[] reflectioSplit = reflectedName.Split('.');
				
				// "MyEntries('nhid')"
				string[] methodNameAndKey = reflectioSplit[0].Split('(');

				// "MyEntries"
				string[] mthodNameAndIndexMatchPrefix = methodNameAndKey[0].Split('[');

				// try to get just a field with no args.
				FieldInfo fi = obj.GetType().GetField(mthodNameAndIndexMatchPrefix[0]);
				// Lookup order is public field, then property, then method; the first one found by
				// that name wins.
				if (fi != null)
				{
					obj = fi.GetValue(obj);
				}
				// try to get a property.
				else
				{
					// try to get just a property with no index
					PropertyInfo pi = obj.GetType().GetProperty(mthodNameAndIndexMatchPrefix[0]);

					if (pi != null)
					{
						ParameterInfo[] paramList = pi.GetIndexParameters();

						// property without index
						if (paramList.Length == 0)
						{
							obj = pi.GetValue(obj, null);
						}
						// property has a key
						else
						{
							// "Item('a',2)" splits into "'a'" and "2)"; only the final ")" is
							// removed here, and quotes around a string key are removed later.
							string[] param = methodNameAndKey[1].Split(',');

							// last field will have an extra parenteisis to deal with, and then split the variables
							// strip the last ")" off the string
							param[param.Length - 1] = param[param.Length - 1].Substring(0, param[param.Length - 1].Length - 1);
							object[] parameters = GetMethodParamaters(param, paramList);
							obj = pi.GetValue(obj, parameters);
						}
					}
					else
					{
						// try to get a method.
						MethodInfo mi = obj.GetType().GetMethod(mthodNameAndIndexMatchPrefix[0]);

						if (mi != null)
						{
							ParameterInfo[] paramList = mi.GetParameters();

							if (paramList.Length == 0)
							{
								obj = mi.Invoke(obj, null);
							}
							else
							{
								string[] param = methodNameAndKey[1].Split(',');

								// strip the last ")" off the string
								param[param.Length - 1] = param[param.Length - 1].Substring(0, param[param.Length - 1].Length - 1);
								object[] parameters = GetMethodParamaters(param, paramList);
								obj = mi.Invoke(obj, parameters);
							}
						}
						else
						{
							Exception ex = new Exception(@"Missing field info for (" + reflectedName + ").");
							ex.Source = System.Reflection.MethodBase.GetCurrentMethod().Name;
							throw ex;
						}
					}
				}

				// This little check will go through and use the getvalue method on an array.
				// It thinks we are at the position where there is a key like [1].
				if (mthodNameAndIndexMatchPrefix.Length > 1)
				{
					// "Items[2]" leaves "2]"; the trailing "]" is removed and the member's value
					// must be an Array.
					int indexToAccess = Convert.ToInt32(mthodNameAndIndexMatchPrefix[1].Substring(0, mthodNameAndIndexMatchPrefix[1].Length - 1));
					obj = ((Array)obj).GetValue(indexToAccess);
				}

				// At end of field name, string must end in a term
				if (reflectioSplit.Length > 1)
				{
					// Build the next reflected name and recurse.
					string nextNameToGet = string.Empty;

					// Rebuilds the rest of the path, so "A.B.C" recurses with "B.C" on the value
					// of A.
					for (int i = 1; i < reflectioSplit.Length; i++)
					{
						if (i != 1)
						{
							nextNameToGet += ".";
						}

						nextNameToGet += reflectioSplit[i];
					}

					retVal = GetValueByReflectedName(obj, nextNameToGet);
				}
				else
				{
					retVal = obj;
				}
			}

			return retVal;
		}

		/// <summary>
		/// convenience function to convert parameters.  currently supports int and string types.
		/// 
		/// Fills in an array which should match the parameter list.  Types must match.  Returns a null 
		/// array if there are no parameters.
		/// </summary>
		/// <param name="passedInParameters">string of passed in parameters for functions.</param>
		/// <param name="parameterList">The method type parameter info.  All parameter type length should be the 
		/// same as passedIn</param>
		private static object[] GetMethodParamaters(string[] passedInParameters, ParameterInfo[] parameterList)
		{
			object[] parameters = null;

			if (parameterList.GetLength(0) > 0)
			{
				// Sized by the text arguments, so a parameter of a type other than int or string
				// stays null.
				parameters = new object[passedInParameters.Length];
				for (int i = 0; i < parameterList.Length; i++)
				{
					Type type = parameterList[i].ParameterType;
					if (type == typeof(int))
					{
						parameters[i] = Convert.ToInt32(passedInParameters[i]);
					}
					else if (type == typeof(string))
					{
						parameters[i] = passedInParameters[i].Trim().Trim('\'');
					}
				}
			}

			return parameters;
		}
	}
}
