/*
 * Result holders for web responses. Each class carries an instance code and success flag. The
 * token and URL fields are static, so each class has one value, shared by all its instances, that
 * persists from one response to the next.
 */
namespace BELMEFEN
{
    public class JSONResultFormatNewApi
    {
        public int m_nResponse;
        public string m_strMessage;
        public bool m_bSuccess;
    }

    public class TokenReturn
    {
        public int m_nCode;
        public bool m_bSuccess;
        public static string m_strToken;
    }

    public class UserInfoReturn
    {
        public int m_nCode;
        public bool m_bSuccess;
        public static string m_url;
    }

    public class SupportReturn
    {
        public int m_nCode;
        public bool m_bSuccess;
        public static string m_url;
    }

    public class SupplyReturn
    {
        public int m_nCode;
        public bool m_bSuccess;
        public static string m_url;
    }

    public class TermsAndPrivacyReturn
    {
        public int m_nCode;
        public bool m_bSuccess;
        public static string m_url;
    }

}
