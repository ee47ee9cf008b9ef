using System;
using System.Collections.Generic;

namespace WelbeVo.Utility
{
	/// <summary>
	/// A class used to compare primitive values and pacakage member variables.  You can also sort on a
	/// combination of public field or propity names.
	/// </summary>
	/// <typeparam name="T">The type being compared.</typeparam>
	public class GenericComparer<T> : IComparer<T>
	{
		/// <summary>
		/// Kept in the order the sort terms were written; earlier terms take priority and later
		/// ones only break ties.
		/// </summary>
		private List<SingleGenericComparer<T>> singleGenericComparerList = new List<SingleGenericComparer<T>>();

		/// <summary>
		/// A string that points to a member variable or property of the objects being compared.
		/// </summary>
		/// <param name="sortExpression">Takes an expression such as "MyProperty" or "MyClassField.SomeShortName, MyOtherClassField.SomeString"</param>
		public GenericComparer(string sortExpression)
		{
			if (sortExpression != null && sortExpression.Trim().Length > 0)
			{
				// "Name desc, Other" gives two terms: Name descending, then Other ascending. A
				// term's direction is ascending unless its second word is something other than
				// "asc".
				string[] sortExpressions = sortExpression.Split(',');

				for (int i = 0; i < sortExpressions.Length; i++)
				{
					string[] thisExpression = sortExpressions[i].Trim().Split(' ');
					if (thisExpression.Length == 0)
					{
						throw new ArgumentException("sort item " + i + 1 + " was null",
							"sort");
					}

					this.singleGenericComparerList.Add(
						new SingleGenericComparer<T>(
							thisExpression[0],
							thisExpression.Length == 1 || string.Compare(thisExpression[1], "asc", true) == 0));
				}
			}
		}

		#region IComparer Members

		public int Compare(T objectToCompare, T objectToCompareAgainst)
		{
			int retVal = 0;

			// Cannot do anything if there are no sorting orders.
			if (singleGenericComparerList.Count > 0)
			{
				// Both objects being compared are null.
				if (objectToCompare == null && objectToCompareAgainst == null)
				{
					retVal = 0;
				}
				// First object to be compared is null.
				else if (objectToCompare == null && objectToCompareAgainst != null)
				{
					// Null items follow the first term's direction: last when ascending, first
					// when descending.
					if (singleGenericComparerList[0].Ascending)
					{
						retVal = 1;	// This indicates that first object should come after the second.
					}
					else
					{
						retVal = -1;
					}
				}
				// Second object to be compared is null
				else if (objectToCompare != null && objectToCompareAgainst == null)
				{
					if (singleGenericComparerList[0].Ascending)
					{
						retVal = -1;	// This indicates that the first object should come before the second.
					}
					else
					{
						retVal = 1;
					}
				}
				// Go on and compare
				else
				{
					// Cycle through the ordering until an ordering is uneqal.  Then use that result.
					for (int i = 0; i < singleGenericComparerList.Count && retVal == 0; i++)
					{
						retVal = singleGenericComparerList[i].Compare(objectToCompare, objectToCompareAgainst);
					}
				}
			}

			return retVal;
		}

		#endregion

		/// <summary>
		/// Compares one named member of two items, found through ReflectionHelper, so the name may
		/// be a dotted path.
		/// </summary>
		private class SingleGenericComparer<T1> : IComparer<T1>
		{
			protected string fieldName;

			public bool Ascending
			{
				get { return ascending; }
			}

			public string FieldName
			{
				get { return fieldName; }
			}

			protected bool ascending = true;

			public SingleGenericComparer(string fieldName, bool ascending)
			{
				this.fieldName = fieldName;
				this.ascending = ascending;
			}

			#region IComparer<T> Members

			public int Compare(T1 inputObjectToCompare, T1 inputObjectToCompareAgainst)
			{
				int retVal = 0;

				// If the order is ascending thne use the objects in the given order.
				T1 objectToCompare;
				T1 objectToCompareAgainst;
				// Descending is done by swapping the two items, so the null handling below
				// reverses along with the value comparison.
				if (ascending)
				{
					objectToCompare = inputObjectToCompare;
					objectToCompareAgainst = inputObjectToCompareAgainst;
				}
				// Otherwise we'll invert the order.
				else
				{
					objectToCompare = inputObjectToCompareAgainst;
					objectToCompareAgainst = inputObjectToCompare;
				}

				object member1;
				object member1CompareTo;

				member1 = ReflectionHelper.GetValueByReflectedName(objectToCompare, this.fieldName);
				member1CompareTo = ReflectionHelper.GetValueByReflectedName(objectToCompareAgainst, this.fieldName);

				if (member1 == null && member1CompareTo == null)
				{
					retVal = 0;
				}
				// First object is null
				else if (member1 == null && member1CompareTo != null)
				{
					// A null member value sorts after a non-null one in the swapped order, so it
					// ends up last when ascending and first when descending.
					retVal = 1;
				}
				// Second object is null
				else if (member1 != null && member1CompareTo == null)
				{
					retVal = -1;
				}
				// Both objects have value can compare using IComparable interface
				else
				{
					// The member's type must implement IComparable and accept the other value's
					// type; a non-comparable member gives a null reference here.
					retVal = (member1 as IComparable).CompareTo(member1CompareTo);
				}

				return retVal;
			}

			#endregion
		}
	}
}
