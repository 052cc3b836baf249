/*
 * Plain field holders for a company profile and a licence record, nested in otherwise empty outer
 * classes; each field starts as an empty string, not null.
 */
namespace SolvoRio.RA_TrxDBClass.Control_Form
{
    public class Company_Profile
    {
        public class EntityName
        {
            public string ROC_No = "";
            public string Name = "";
            public string OnlineID = "";
            public string uCustomsID = "";
            public string Address = "";
        }
    }

    public class License_Info
    {
        public class Entity_FieldName
        {
            public string System_ID = "";
            public string Name = "";
            public string Serial_No = "";
        }
    }
}
