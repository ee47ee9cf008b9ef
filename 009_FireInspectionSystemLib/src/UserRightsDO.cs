/*
 * Describes access to one function: the function id, a byte access value, an access-type text, and
 * the names of the associated form and object. It carries no role id and no audit fields, and each
 * property wraps one field.
 */
namespace BraraVexLib
{
    public class UserRightsDO
    {
        int intFunctionId;
        public int FunctionId
        {
            get { return intFunctionId; }
            set { intFunctionId = value; }
        }
        byte intFunctionAccess;
        public byte FunctionAccess
        {
            get { return intFunctionAccess; }
            set { intFunctionAccess = value; }
        }
        string strTypeOfAccess;
        public string TypeOfAccess
        {
            get { return strTypeOfAccess; }
            set { strTypeOfAccess = value; }
        }
        string strAssociatedForm;
        public string AssociatedForm
        {
            get { return strAssociatedForm; }
            set { strAssociatedForm = value; }
        }
        string strAssociatedObj;
        public string AssociatedObject
        {
            get { return strAssociatedObj; }
            set { strAssociatedObj = value; }
        }

    }
}
