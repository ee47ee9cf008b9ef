/*
 * Reads and writes a residential pre-plan, which has three parts: header rows in
 * Tbl_ResPrePlan_Header keyed by owner and fire department, one answer row per question in
 * Tbl_ResPrePlan_Details, and the PDF history in Tbl_PrePlan_PDF. Each read method opens its own
 * connection on serverSideConnectionString, runs one parameterised query through DBHelper, and
 * returns either an ArrayList of ResPrePlanDetailsDO or the first DataTable of the result. The
 * write methods open one connection and one transaction and write the header first. They then run
 * the shared insertUpdateQuesDetailsSql batch once per detail object, with @db_mode 0 to insert or
 * 1 to update. A failure on any answer rolls back the header write as well.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;
using Password;
using ResidentialPrePlanDO;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;
using System.Collections;
namespace ResidentialPrePlanDA
{
    /// <summary>
    /// Takes serverSideConnectionString from ServerSideBaseDA. Apart from the shared SQL text, each
    /// method keeps its connection, parameters and results in locals, so calls do not depend on one
    /// another's state.
    /// </summary>
    public class ResPrePlanDetailsDA : ServerSideBaseDA
    {

        string insertUpdateQuesDetailsSql = @"if(@db_mode=0)
BEGIN 
  declare @db_respreplandtl_Id int;
  begin 
    execute @db_respreplandtl_Id = sp_getNextId @WhichTable=23 
 
    insert into Tbl_ResPrePlan_Details 
      (
       db_respreplandtl_id,db_owner_id,db_question_id,db_yesno,db_comment,db_firedept_id,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, 
      db_isactive,db_isuploaded,db_status) 
        values
        ( @db_respreplandtl_Id ,@db_owner_id,@db_question_id ,@db_yesno,@db_comment,@db_firedept_id,@db_created_by,
          @db_created_dt,@db_lastmod_by,@db_lastmod_dt,'Y','Y','A') 
  end
END
ELSE
BEGIN
  update Tbl_ResPrePlan_Details
    set db_yesno=@db_yesno,
      db_comment=@db_comment,
      db_lastmod_by=@db_lastmod_by,
      db_lastmod_dt=@db_lastmod_dt,
      db_isactive='Y',
      db_isuploaded='Y',
      db_status='M'

  where db_owner_id=@db_owner_id
    and db_firedept_id=@db_firedept_id
    and db_question_id=@db_question_id
    and db_isactive='Y'
END";
        /// <summary>
        /// Returns up to five PDF history entries for the header owned by CreatorId, newest first,
        /// each as a ResPrePlanDetailsDO carrying approval date, submission date, approver name and
        /// PDF serial number.
        /// </summary>
        public ArrayList getPrePlanReportVersion(int CreatorId)
        {
            ArrayList lstDetails = new ArrayList();
            SqlParameter[] param = new SqlParameter[2];
            SqlDataReader dr = null;
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(serverSideConnectionString);
                param[0] = new SqlParameter("@Which", 1);
                param[1] = new SqlParameter("@Creator", CreatorId);
                ResPrePlanDetailsDO objPrePlanDet;
                // The first SELECT copies the header id into @ResPrePlanID. If several headers
                // belong to the owner, the variable keeps the value from whichever row is assigned
                // last. If there are none, it stays '' and the PDF filter then matches only rows
                // whose building id is ''. SubmissionDate comes back as '' rather than NULL when
                // the header has no submission date. ApprovedBy is built from the application user
                // who created the PDF row.
                string strSql = @"DECLARE @ResPrePlanID varchar(200) 
                SET @ResPrePlanID = '' 
                SELECT @ResPrePlanID = db_respreplan_id  
                FROM Tbl_ResPrePlan_Header  
                WHERE db_owner_id = @Creator  

                SELECT top 5
                db_preplanpdf_created_dt ApprovalDate,
                    ISNULL((SELECT db_submission_dt From Tbl_ResPrePlan_Header where db_respreplan_id = @ResPrePlanID),'') SubmissionDate,
                    (SELECT db_firstname + ' ' + db_lastname FROM Tbl_Res_Owners WHERE db_owner_id = @Creator) ApprovedBy1,
                    db_preplanpdf_srno PrePlanPdf, 
                    (select  
                        db_app_user_fname + '  '  + + db_app_user_lname 
                    from 
                        Tbl_App_Users 
                    where
                        db_app_user_id = db_preplanpdf_created_by) 
                    ApprovedBy 
                FROM Tbl_PrePlan_PDF 
                WHERE db_preplanpdf_bldg_Id  = @ResPrePlanID  
                order by db_preplanpdf_created_dt DESC";
                // The connection is handed to DBHelper unopened. The reader is closed in the
                // finally block before the connection is closed.
                dr = DBHelper.ExecuteReader(con, CommandType.Text, strSql,
                    param);
                while (dr.Read())
                {
                    objPrePlanDet = new ResPrePlanDetailsDO();
                    // Every column is read by alias name with ToString, so a NULL approver or date
                    // becomes an empty string rather than throwing.
                    objPrePlanDet.ApprovedDate = dr["ApprovalDate"].ToString();
                    objPrePlanDet.SubmissionDate = dr["SubmissionDate"].ToString();
                    objPrePlanDet.ApprovedBy = dr["ApprovedBy"].ToString();
                    objPrePlanDet.PDFSrNo = dr["PrePlanPdf"].ToString();
                    lstDetails.Add(objPrePlanDet);
                }
                // The list reference is evaluated here, before the finally block runs. Setting
                // lstDetails to null afterwards does not change what the caller receives.
                return lstDetails;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                lstDetails = null;
                if (dr != null)
                {
                    dr.Close();
                }
                dr = null;
                if (con != null)
                {
                    con.Close();
                    con.Dispose();
                    con = null;
                }
            }
        }
        /// <summary>
        /// Returns every active question for the fire department in db_sequence order. Each
        /// question is joined to this owner's active answer for it, if one exists. Questions the
        /// owner has not answered still appear, with the answer columns NULL.
        /// </summary>
        public DataTable getQuestionData(int intOwnerId, int intFireDeptId)
        {
            SqlParameter[] param = new SqlParameter[2];
            int paramIndex = 0;
            SqlConnection connection = null;
            DataSet functionReturnValue = null;
            functionReturnValue = new DataSet();

            try
            {
                param[paramIndex] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                param[paramIndex++].Value = intOwnerId;
                param[paramIndex] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                param[paramIndex++].Value = intFireDeptId;

                // The owner and department filters sit inside the derived table rather than in the
                // outer WHERE. Putting them outside would discard unanswered questions and turn
                // the left join into an inner join.
                string sqlStr = @"select * from Tbl_Questions left outer join
(
select * from Tbl_ResPrePlan_Details where Tbl_ResPrePlan_Details.db_owner_id=@db_owner_id 
and db_firedept_id=@db_firedept_id
and db_isactive='Y'
) Tbl_ResPrePlan_Details1 
on  Tbl_Questions.db_question_id=Tbl_ResPrePlan_Details1.db_question_id
where Tbl_Questions.db_firedept_id=@db_firedept_id
and Tbl_Questions.db_isactive='Y'  
order by  Tbl_Questions.db_sequence";

                connection = new SqlConnection(serverSideConnectionString);
                connection.Open();
                functionReturnValue = DBHelper.ExecuteDataset(connection,
                    CommandType.Text, sqlStr, param);
                // Only the first table of the DataSet is returned, because the batch runs a single
                // SELECT.
                return functionReturnValue.Tables[0];
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                param = null;
                // Close and Dispose run only when the connection reached the Open state. If Open
                // itself failed, nothing is closed here.
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
        }

        /// <summary>
        /// Returns the active header rows for the owner and fire department as a DataTable. These
        /// rows carry the owner comments and remarks. The result can be empty, or can hold more
        /// than one row if several active headers exist.
        /// </summary>
        public System.Data.DataTable getCommentData(int intOwnerId, int intFireDeptId)
        {
            SqlParameter[] param = new SqlParameter[2];
            int paramIndex = 0;
            SqlConnection connection = null;
            DataSet functionReturnValue = null;
            functionReturnValue = new DataSet();

            try
            {

                param[paramIndex] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                param[paramIndex++].Value = intOwnerId;
                param[paramIndex] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                param[paramIndex++].Value = intFireDeptId;

                string sqlStr = @"select * from Tbl_ResPrePlan_Header where db_owner_id=@db_owner_id
                            and db_firedept_id=@db_firedept_id
                            and  db_isactive='Y'";

                connection = new SqlConnection(serverSideConnectionString);
                connection.Open();
                // Same connection handling as getQuestionData: open explicitly, fill a DataSet,
                // return its first table.
                functionReturnValue = DBHelper.ExecuteDataset(connection, CommandType.Text, sqlStr, param);
                return functionReturnValue.Tables[0];
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                param = null;
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
        }
        /// <summary>
        /// Returns the owner's active answers for the fire department, joined to the question text.
        /// Unlike getQuestionData, unanswered questions are not included.
        /// </summary>
        public ArrayList GetPrePlanDetails(int OwnerID,int FireDeptID)
        {
            SqlDataReader dr;
            ArrayList alPrePlanDet = new ArrayList();
            SqlParameter[] param = new SqlParameter[2];
            SqlConnection sqlCon = null;
            try
            {
                param[0] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                param[0].Value = OwnerID;
                param[1] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                param[1].Value = FireDeptID;
                sqlCon = new SqlConnection(serverSideConnectionString);
                sqlCon.Open();
                // The reader below reads columns by ordinal, so the order question id, yes/no,
                // comment, question text must stay the same if this SELECT is changed.
                String strSql =
                        "SELECT a.db_question_id,a.db_yesno,a.db_comment,b.db_question " +
                        " FROM Tbl_ResPrePlan_Details a " +
                        "INNER JOIN Tbl_Questions b ON b.db_question_id = a.db_question_id " +
                        "WHERE a.db_owner_id = @db_owner_id " +
                        "AND a.db_firedept_id = @db_firedept_id " +
                        "AND a.db_isactive = 'Y'";

                dr = DBHelper.ExecuteReader(sqlCon,
                        CommandType.Text, strSql, param);
                while (dr.Read())
                {
                    ResPrePlanDetailsDO objPrePlanDet = new ResPrePlanDetailsDO();
                    // Convert.ToInt32 on DBNull throws. The question id comes from the inner join
                    // key, so it is present on every row returned.
                    objPrePlanDet.QuestionId = Convert.ToInt32(dr[0]);
                    // OwnerId is filled from the argument rather than from the query, because the
                    // WHERE clause already limits rows to that owner.
                    objPrePlanDet.OwnerId = OwnerID;
                    // Convert.ToString turns a DBNull answer or comment into an empty string.
                    objPrePlanDet.YesNo = Convert.ToString(dr[1]);
                    objPrePlanDet.Comment = Convert.ToString(dr[2]);
                    objPrePlanDet.Question = Convert.ToString(dr[3]);
                    alPrePlanDet.Add(objPrePlanDet);
                }
               dr.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                param = null;
                if (sqlCon != null && sqlCon.State == ConnectionState.Open)
                {
                    sqlCon.Close();
                    sqlCon.Dispose();
                    sqlCon = null;
                }
            }
            // The list is returned after the finally block has closed the connection. It is empty
            // when the owner has no active answers.
            return alPrePlanDet;
        }
        public void SubmitPrePlanDetails(ResPrePlanHeaderDO objHeaderDO, ArrayList objArrList, int UserID,int FireDeptID)
        {
            SqlConnection sqlCon = new SqlConnection(serverSideConnectionString);
            SqlParameter[] paramQuesDet = new SqlParameter[10];
            SqlParameter[] paramPrePlanHeader = new SqlParameter[9];
            try
            {
                sqlCon.Open();
                // The transaction is bound to this connection. Every DBHelper call below passes
                // sqlTran, so all the statements commit or roll back together.
                SqlTransaction sqlTran = sqlCon.BeginTransaction();
                try
                {
                    paramPrePlanHeader[0] = new SqlParameter("@db_respreplan_id", SqlDbType.UniqueIdentifier);
                    // The header key is generated on the client as a new GUID. Repeated
                    // submissions therefore add further header rows instead of replacing the
                    // earlier one.
                    paramPrePlanHeader[0].Value = System.Guid.NewGuid();
                    paramPrePlanHeader[1] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                    paramPrePlanHeader[1].Value = objHeaderDO.OwnerId;
                    paramPrePlanHeader[2] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                    paramPrePlanHeader[2].Value = FireDeptID;
                    paramPrePlanHeader[3] = new SqlParameter("@db_preplan_staus", SqlDbType.Char);
                    paramPrePlanHeader[3].Value = objHeaderDO.PrePlanStatus;
                    paramPrePlanHeader[4] = new SqlParameter("@db_owner_comments", SqlDbType.VarChar);
                    paramPrePlanHeader[4].Value = objHeaderDO.ResOwnerRemarks;
                    paramPrePlanHeader[5] = new SqlParameter("@db_created_by", SqlDbType.Int);
                    paramPrePlanHeader[5].Value = UserID;
                    paramPrePlanHeader[6] = new SqlParameter("@db_created_dt", SqlDbType.DateTime);
                    // Created and last-modified times are read separately from DateTime.Now, so
                    // they can differ by a few ticks.
                    paramPrePlanHeader[6].Value = System.DateTime.Now;
                    paramPrePlanHeader[7] = new SqlParameter("@db_lastmod_by", SqlDbType.Int);
                    paramPrePlanHeader[7].Value = UserID;
                    paramPrePlanHeader[8] = new SqlParameter("@db_lastmod_dt", SqlDbType.DateTime);
                    paramPrePlanHeader[8].Value = System.DateTime.Now;
                    String strHeaderSql = "insert into Tbl_ResPrePlan_Header ( db_respreplan_id, db_owner_id, db_firedept_id, db_preplan_staus, db_owner_comments, db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt, db_isactive, db_isuploaded, db_status) values " +
                        "( @db_respreplan_Id, @db_owner_id, @db_firedept_id, @db_preplan_staus, @db_owner_comments, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, 'Y', 'Y', 'A')";
                    DBHelper.ExecuteNonQuery(sqlTran, CommandType.Text, strHeaderSql, paramPrePlanHeader);

                    // Each element must be a ResPrePlanDetailsDO. Any other type in the ArrayList
                    // throws InvalidCastException here, and the transaction is rolled back.
                    foreach (ResPrePlanDetailsDO objResPlanDet in objArrList)
                    {
                        // New SqlParameter objects are built on every pass. The array itself is
                        // reused, but no parameter object from an earlier statement is handed to
                        // the next one.
                        paramQuesDet[0] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                        paramQuesDet[0].Value = objHeaderDO.OwnerId;
                        paramQuesDet[1] = new SqlParameter("@db_question_id", SqlDbType.Int);
                        paramQuesDet[1].Value = objResPlanDet.QuestionId;
                        paramQuesDet[2] = new SqlParameter("@db_yesno", SqlDbType.Char);
                        paramQuesDet[2].Value = objResPlanDet.YesNo;
                        paramQuesDet[3] = new SqlParameter("@db_comment", SqlDbType.VarChar);
                        paramQuesDet[3].Value = objResPlanDet.Comment;
                        paramQuesDet[4] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                        paramQuesDet[4].Value = FireDeptID;
                        paramQuesDet[5] = new SqlParameter("@db_created_by", SqlDbType.Int);
                        paramQuesDet[5].Value = UserID;
                        paramQuesDet[6] = new SqlParameter("@db_created_dt", SqlDbType.DateTime);
                        paramQuesDet[6].Value = System.DateTime.Now;
                        paramQuesDet[7] = new SqlParameter("@db_lastmod_by", SqlDbType.Int);
                        paramQuesDet[7].Value = UserID;
                        paramQuesDet[8] = new SqlParameter("@db_lastmod_dt", SqlDbType.DateTime);
                        paramQuesDet[8].Value = System.DateTime.Now;

                        // Mode 0 selects the insert branch of insertUpdateQuesDetailsSql, so every
                        // answer becomes a new row with its key taken from sp_getNextId.
                        paramQuesDet[9] = new SqlParameter("@db_mode", SqlDbType.Int);
                        paramQuesDet[9].Value = 0;
                        
                        DBHelper.ExecuteNonQuery(sqlTran, CommandType.Text, insertUpdateQuesDetailsSql, paramQuesDet);
                    }
                    // Commit runs only after the header and all answer rows have succeeded. An
                    // empty objArrList commits the header alone.
                    sqlTran.Commit();
                }
                catch (Exception e)
                {
                    // Rollback undoes the header and any answers already inserted before the
                    // exception is rethrown to the outer handler.
                    sqlTran.Rollback();
                    throw e;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                objArrList = null;
                paramQuesDet = null;
                paramPrePlanHeader = null;
                // The finally block runs after commit or rollback, so the connection is released
                // whatever the outcome.
                if (sqlCon != null && sqlCon.State == ConnectionState.Open )
                {
                    sqlCon.Close();
                    sqlCon.Dispose();
                    sqlCon = null;
                }
            }
        }
        /// <summary>
        /// Same as the four-argument overload, with one addition. When strUser is 'Admin', after
        /// the header insert the new last-modified time is appended to the submission-date history
        /// of the matching active header rows.
        /// </summary>
        public void SubmitPrePlanDetails(ResPrePlanHeaderDO objHeaderDO, ArrayList objArrList, int UserID, int FireDeptID, string strUser)
        {
            SqlConnection sqlCon = new SqlConnection(serverSideConnectionString);
            SqlParameter[] paramQuesDet = new SqlParameter[10];
            SqlParameter[] paramPrePlanHeader = new SqlParameter[10];
            try
            {
                sqlCon.Open();
                SqlTransaction sqlTran = sqlCon.BeginTransaction();
                try
                {
                    paramPrePlanHeader[0] = new SqlParameter("@db_respreplan_id", SqlDbType.UniqueIdentifier);
                    paramPrePlanHeader[0].Value = System.Guid.NewGuid();
                    paramPrePlanHeader[1] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                    paramPrePlanHeader[1].Value = objHeaderDO.OwnerId;
                    paramPrePlanHeader[2] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                    paramPrePlanHeader[2].Value = FireDeptID;
                    paramPrePlanHeader[3] = new SqlParameter("@db_preplan_staus", SqlDbType.Char);
                    paramPrePlanHeader[3].Value = objHeaderDO.PrePlanStatus;
                    paramPrePlanHeader[4] = new SqlParameter("@db_owner_comments", SqlDbType.VarChar);
                    paramPrePlanHeader[4].Value = objHeaderDO.ResOwnerRemarks;
                    paramPrePlanHeader[5] = new SqlParameter("@db_created_by", SqlDbType.Int);
                    paramPrePlanHeader[5].Value = UserID;
                    paramPrePlanHeader[6] = new SqlParameter("@db_created_dt", SqlDbType.DateTime);
                    paramPrePlanHeader[6].Value = System.DateTime.Now;
                    paramPrePlanHeader[7] = new SqlParameter("@db_lastmod_by", SqlDbType.Int);
                    paramPrePlanHeader[7].Value = UserID;
                    paramPrePlanHeader[8] = new SqlParameter("@db_lastmod_dt", SqlDbType.DateTime);
                    paramPrePlanHeader[8].Value = System.DateTime.Now;
                    // @strUser is passed only so the batch can tell whether the admin branch
                    // should run. It is not stored in any column.
                    paramPrePlanHeader[9] = new SqlParameter("@strUser", SqlDbType.VarChar);
                    paramPrePlanHeader[9].Value = strUser;

                    // The admin branch runs after the insert, so the new header row itself matches
                    // the SELECT filter. When several rows match, the variables keep the values
                    // from the row assigned last. A NULL or empty history becomes just the
                    // last-modified time. A non-empty history gets a comma and that time appended,
                    // so 'T1' with a last-modified time of T2 becomes 'T1,T2'. The result is
                    // written back to every active header row for the owner and department, and is
                    // capped by the varchar(200) variable.
                    String strHeaderSql =
                        @" declare @strDate varchar(200)
declare @LASTMOD_DT datetime
set @strDate=''
insert into Tbl_ResPrePlan_Header (
   db_respreplan_id,db_owner_id,db_firedept_id,db_preplan_staus,db_owner_comments,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt,   db_isactive,db_isuploaded,db_status) values
 ( @db_respreplan_Id ,@db_owner_id,@db_firedept_id,@db_preplan_staus,@db_owner_comments,@db_created_by,
                                   @db_created_dt,@db_lastmod_by,@db_lastmod_dt,'Y','Y','A')

if @strUser= 'Admin'
begin
   Select @strDate = db_submission_dt,@LASTMOD_DT=db_lastmod_dt from tbl_respreplan_header where  db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'
   if(@strDate is null)
   begin
     set @strDate = ''
     set @strDate =  cast(@LASTMOD_DT as varchar(20))
   end
   else
   begin
     if (len(@strDate)>0)
        set @strDate = @strDate + ',' + cast(@LASTMOD_DT as varchar(20))
     else if (len(@strDate) =0)
        set @strDate =  cast(@LASTMOD_DT as varchar(20))
end

UPDATE Tbl_ResPrePlan_Header
  SET db_submission_dt=@strDate
  WHERE db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'
end                                           ";
                    // The header batch runs inside the transaction before any answers are
                    // inserted. A failure in the admin update therefore also prevents all answer
                    // inserts.
                    DBHelper.ExecuteNonQuery(sqlTran, CommandType.Text, strHeaderSql, paramPrePlanHeader);

                    foreach (ResPrePlanDetailsDO objResPlanDet in objArrList)
                    {
                        paramQuesDet[0] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                        paramQuesDet[0].Value = objHeaderDO.OwnerId;
                        paramQuesDet[1] = new SqlParameter("@db_question_id", SqlDbType.Int);
                        paramQuesDet[1].Value = objResPlanDet.QuestionId;
                        paramQuesDet[2] = new SqlParameter("@db_yesno", SqlDbType.Char);
                        paramQuesDet[2].Value = objResPlanDet.YesNo;
                        paramQuesDet[3] = new SqlParameter("@db_comment", SqlDbType.VarChar);
                        paramQuesDet[3].Value = objResPlanDet.Comment;
                        paramQuesDet[4] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                        paramQuesDet[4].Value = FireDeptID;
                        paramQuesDet[5] = new SqlParameter("@db_created_by", SqlDbType.Int);
                        paramQuesDet[5].Value = UserID;
                        paramQuesDet[6] = new SqlParameter("@db_created_dt", SqlDbType.DateTime);
                        paramQuesDet[6].Value = System.DateTime.Now;
                        paramQuesDet[7] = new SqlParameter("@db_lastmod_by", SqlDbType.Int);
                        paramQuesDet[7].Value = UserID;
                        paramQuesDet[8] = new SqlParameter("@db_lastmod_dt", SqlDbType.DateTime);
                        paramQuesDet[8].Value = System.DateTime.Now;

                        paramQuesDet[9] = new SqlParameter("@db_mode", SqlDbType.Int);
                        // As in the other overload, mode 0 inserts a new answer row for each
                        // detail.
                        paramQuesDet[9].Value = 0;
                        
                        
                        DBHelper.ExecuteNonQuery(sqlTran, CommandType.Text, insertUpdateQuesDetailsSql, paramQuesDet);
                    }
                    sqlTran.Commit();
                }
                catch (Exception e)
                {
                    sqlTran.Rollback();
                    throw e;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                objArrList = null;
                paramQuesDet = null;
                paramPrePlanHeader = null;
                if (sqlCon != null && sqlCon.State == ConnectionState.Open)
                {
                    sqlCon.Close();
                    sqlCon.Dispose();
                    sqlCon = null;
                }
            }
        }
        public void UpdatePrePlanDetails(ResPrePlanHeaderDO objHeaderDO, ArrayList objArrList, int UserID,int FireDeptID,Char IsApproved)
        {
            SqlConnection sqlCon = new SqlConnection(serverSideConnectionString);
            SqlParameter[] paramQuesDet = new SqlParameter[10];
            SqlParameter[] paramPrePlanHeader = new SqlParameter[8];
            try
            {
                sqlCon.Open();
                SqlTransaction sqlTran = sqlCon.BeginTransaction();
                try
                {
                    paramPrePlanHeader[0] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                    paramPrePlanHeader[0].Value = objHeaderDO.OwnerId;
                    paramPrePlanHeader[1] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                    paramPrePlanHeader[1].Value = FireDeptID;
                    paramPrePlanHeader[2] = new SqlParameter("@db_owner_comments", SqlDbType.VarChar);
                    paramPrePlanHeader[2].Value = objHeaderDO.ResOwnerRemarks;
                    paramPrePlanHeader[3] = new SqlParameter("@db_remarks", SqlDbType.VarChar);
                    // A null AdminRemarks is stored as an empty string, so db_remarks is never set
                    // to NULL by this method.
                    if (objHeaderDO.AdminRemarks != null)
                    {
                        paramPrePlanHeader[3].Value = objHeaderDO.AdminRemarks;
                    }
                    else
                    {
                        paramPrePlanHeader[3].Value = "";
                    }
                    paramPrePlanHeader[4] = new SqlParameter("@db_preplan_staus", SqlDbType.Char);
                    paramPrePlanHeader[4].Value = objHeaderDO.PrePlanStatus;
                    paramPrePlanHeader[5] = new SqlParameter("@db_lastmod_by", SqlDbType.Int);
                    paramPrePlanHeader[5].Value = UserID;
                    paramPrePlanHeader[6] = new SqlParameter("@db_lastmod_dt", SqlDbType.DateTime);
                    paramPrePlanHeader[6].Value = System.DateTime.Now;
                    // IsApproved is compared with 'Y' inside the batch. Any other character takes
                    // the plain update branch.
                    paramPrePlanHeader[7] = new SqlParameter("@db_isApproved", SqlDbType.Char);
                    paramPrePlanHeader[7].Value = IsApproved;


                    // In the 'Y' branch the SELECT reads db_lastmod_dt before the UPDATE
                    // overwrites it. The time appended is therefore that of the previous
                    // modification, not this one. For a stored history 'T1' and an old
                    // last-modified time T0, the new value is 'T1,T0'. A NULL or empty history
                    // becomes just 'T0'. Both branches update every active header row for the
                    // owner and department and set status 'M'.
                    String strHeaderSql = @"if(@db_isApproved='Y')
  begin
    declare @strDate varchar(200)
    declare @LASTMOD_DT datetime
    set @strDate=''
    begin
      Select @strDate = db_submission_dt,@LASTMOD_DT=db_lastmod_dt from tbl_respreplan_header where  db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'
      if(@strDate is null)
      begin
        set @strDate = ''
        set @strDate =  cast(@LASTMOD_DT as varchar(20))
      end
    else
    begin
      if (len(@strDate)>0)
         set @strDate = @strDate + ',' + cast(@LASTMOD_DT as varchar(20))
      else if (len(@strDate) =0)
         set @strDate =  cast(@LASTMOD_DT as varchar(20))
    end
  end
  begin
    update tbl_respreplan_header 
       SET db_owner_comments=@db_owner_comments,
         db_remarks=@db_remarks,
         db_preplan_staus=@db_preplan_staus,
         db_submission_dt=@strDate,
         db_lastmod_by=@db_lastmod_by,
         db_lastmod_dt=@db_lastmod_dt,
         db_isactive='Y',
         db_isuploaded='Y',
         db_status='M'
     WHERE db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'
  end
end
else
  begin
    UPDATE Tbl_ResPrePlan_Header
       SET db_owner_comments=@db_owner_comments,
         db_remarks=@db_remarks,
         db_preplan_staus=@db_preplan_staus,
         db_lastmod_by=@db_lastmod_by,
         db_lastmod_dt=@db_lastmod_dt,
         db_isactive='Y',
         db_isuploaded='Y',
         db_status='M'
   WHERE db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'
end";

                    // The header is updated first. If the header batch fails, no answer rows are
                    // touched.
                    DBHelper.ExecuteNonQuery(sqlTran, CommandType.Text, strHeaderSql, paramPrePlanHeader);

                    foreach (ResPrePlanDetailsDO objResPlanDet in objArrList)
                    {
                        paramQuesDet[0] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                        // Unlike the submit methods, the owner id is taken from each detail object
                        // rather than from the header, so detail objects must carry their OwnerId.
                        paramQuesDet[0].Value = objResPlanDet.OwnerId;
                        paramQuesDet[1] = new SqlParameter("@db_question_id", SqlDbType.Int);
                        paramQuesDet[1].Value = objResPlanDet.QuestionId;
                        paramQuesDet[2] = new SqlParameter("@db_yesno", SqlDbType.Char);
                        paramQuesDet[2].Value = objResPlanDet.YesNo;
                        paramQuesDet[3] = new SqlParameter("@db_comment", SqlDbType.VarChar);
                        paramQuesDet[3].Value = objResPlanDet.Comment;
                        paramQuesDet[4] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                        paramQuesDet[4].Value = FireDeptID;
                        paramQuesDet[5] = new SqlParameter("@db_created_by", SqlDbType.Int);
                        paramQuesDet[5].Value = UserID;
                        paramQuesDet[6] = new SqlParameter("@db_created_dt", SqlDbType.DateTime);
                        paramQuesDet[6].Value = System.DateTime.Now;
                        paramQuesDet[7] = new SqlParameter("@db_lastmod_by", SqlDbType.Int);
                        paramQuesDet[7].Value = UserID;
                        paramQuesDet[8] = new SqlParameter("@db_lastmod_dt", SqlDbType.DateTime);
                        paramQuesDet[8].Value = System.DateTime.Now;

                        paramQuesDet[9] = new SqlParameter("@db_mode", SqlDbType.Int);
                        // Mode 1 selects the update branch. Answers without an existing active row
                        // are skipped without error, not inserted.
                        paramQuesDet[9].Value = 1;

                        DBHelper.ExecuteNonQuery(sqlTran, CommandType.Text, insertUpdateQuesDetailsSql, paramQuesDet);
                    }
                    // Commit happens only after the header and all answer updates have succeeded.
                    // Otherwise the catch below rolls back and rethrows.
                    sqlTran.Commit();
                }
                catch (Exception e)
                {
                    sqlTran.Rollback();
                    throw e;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                objArrList = null;
                paramQuesDet = null;
                paramPrePlanHeader = null;
                if (sqlCon != null && sqlCon.State == ConnectionState.Open)
                {
                    sqlCon.Close();
                    sqlCon.Dispose();
                    sqlCon = null;
                }
            }
        }
    }
}
