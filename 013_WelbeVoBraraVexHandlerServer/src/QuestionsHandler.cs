/*
 * Maps question rows to Questions objects and sends Questions back to QuestionsDataAccess as
 * positional arguments. Insert, update and delete are keyed by the Int32 question id. Both reads
 * run GetQuestionsDefault inside a callback handed to the data-access layer, so GetAll and
 * GetBydb_question_id share one column mapping. No state is kept, and each call makes its own
 * data-access object.
 */
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelbeVo.BraraVex.Handler.Server
{
	public class QuestionsHandler
	{
		private Questions GetQuestions(IDataReader reader)
		{
			return GetQuestionsDefault(reader);
		}

		public virtual System.Collections.Generic.List<Questions> GetAll()
		{
			List<Questions> returnValue = new List<Questions>();
			QuestionsDataAccess target = new QuestionsDataAccess();
			target.GetAll(delegate(IDataReader reader)
				{
					// One Questions is appended per callback call, so with no rows the result is
					// an empty list.
					returnValue.Add(GetQuestions(reader));
				});
			return returnValue;
		}

		public virtual Questions GetBydb_question_id(System.Int32 db_question_id)
		{
			Questions returnValue = null;
			QuestionsDataAccess target = new QuestionsDataAccess();
			// The result is null if no row is read. If several are read, the last overwrites the
			// earlier ones.
			target.GetBydb_question_id(db_question_id,  delegate(IDataReader reader)
				{
					returnValue = GetQuestions(reader);
				});
			return returnValue;
		}

		public virtual void Insert(Questions item)
		{
			QuestionsDataAccess target = new QuestionsDataAccess();
			// The eleven values follow the parameter order of QuestionsDataAccess.Insert. Four of
			// them are Int32 (firedept id, sequence, created_by, lastmod_by), so misordering among
			// them still compiles but stores wrong data.
			target.Insert(item.db_question_id, item.db_firedept_id, item.db_question, item.db_sequence, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_isactive, item.db_isuploaded, item.db_status);
		}
		public virtual int Update(Questions item)
		{
			QuestionsDataAccess target = new QuestionsDataAccess();
			// This mirrors Insert's argument list and returns the data-access int as is.
			return target.Update(item.db_question_id, item.db_firedept_id, item.db_question, item.db_sequence, item.db_created_by, item.db_created_dt, item.db_lastmod_by, item.db_lastmod_dt, item.db_isactive, item.db_isuploaded, item.db_status);
		}


		public virtual int DeleteBydb_question_id(System.Int32 db_question_id)
		{
			QuestionsDataAccess target = new QuestionsDataAccess();
			return target.DeleteBydb_question_id(db_question_id);
		}

		#region "Helper Methods"
		/// <summary>
		/// Reads the same eleven properties that Insert and Update send, so a new column has to be
		/// added in all three places.
		/// </summary>
		private Questions GetQuestionsDefault(System.Data.IDataReader reader)
		{
			Questions myQuestions = new Questions();
			myQuestions.db_question_id= DBHelper.GetColumnValue<System.Int32>(reader, "db_question_id");
			myQuestions.db_firedept_id= DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
			myQuestions.db_question= DBHelper.GetColumnValue<System.String>(reader, "db_question");
			myQuestions.db_sequence= DBHelper.GetColumnValue<System.Int32>(reader, "db_sequence");
			myQuestions.db_created_by= DBHelper.GetColumnValue<System.Int32>(reader, "db_created_by");
			myQuestions.db_created_dt= DBHelper.GetColumnValue<System.DateTime>(reader, "db_created_dt");
			myQuestions.db_lastmod_by= DBHelper.GetColumnValue<System.Int32>(reader, "db_lastmod_by");
			myQuestions.db_lastmod_dt= DBHelper.GetColumnValue<System.DateTime>(reader, "db_lastmod_dt");
			myQuestions.db_isactive= DBHelper.GetColumnValue<System.String>(reader, "db_isactive");
			myQuestions.db_isuploaded= DBHelper.GetColumnValue<System.String>(reader, "db_isuploaded");
			myQuestions.db_status= DBHelper.GetColumnValue<System.String>(reader, "db_status");
			return myQuestions;
		}
		#endregion

		#region Constructors & Destructors
		public QuestionsHandler() {}
		#endregion
	}

}
