/*
 * Builds signed query strings for token requests. Each object stamps its creation time as
 * yyyyMMddHHmmss. It signs by wrapping name/value pairs between two copies of the secret and
 * passing the text to MD5.MD5_Encrypt. TokenInfoV2 adds id and sn to both the signature and the
 * query, and lowercases the signature.
 */
using System;

namespace BELMEFEN
{
    /// <summary>
    /// Token信息数据结构
    /// </summary>
    public class TokenInfo
    {
        public string m_strApiKey = "YOUR_API_KEY";
        public string m_strApiSecret = "YOUR_API_SECRET";
        public string m_timestamp = "20190301";
        public string m_strSign = "YOUR_SIGN";

        public TokenInfo()
        {
            // The timestamp is fixed at construction, so calling ConvertToWebParams later still
            // sends the original time.
            m_timestamp = DateTime.Now.ToLocalTime().ToString("yyyyMMddHHmmss");
        }

        public string ConvertToWebParams()
        {
            string strParam = "";
            try
            {
                // For secret S, key K and time T, the signed text is "SapikeyKtimestampTS".
                m_strSign = MD5.MD5_Encrypt(m_strApiSecret + "apikey" + m_strApiKey + "timestamp" + m_timestamp + m_strApiSecret);
                strParam = string.Format("apikey={0}&sign={1}&timeStamp={2}", m_strApiKey, m_strSign, m_timestamp);
            }
            catch (Exception)
            {
            }

            // If signing or formatting throws, the caught exception leaves strParam as "", so an
            // empty string is returned.
            return strParam;
        }
    }

    public class TokenInfoV2
    {
        public string m_strApiKey = "YOUR_APP_ID";
        public string m_strApiSecret = "YOUR_APP_SECRET";
        public string m_timestamp = "";
        public string m_strSign = "";
        public string m_strID = "";
        public string m_strSN = "";

        public TokenInfoV2()
        {
            m_timestamp = DateTime.Now.ToLocalTime().ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// The id and sn supplied here are included in both the signature and the query.
        /// </summary>
        public TokenInfoV2(string id, string sn)
        {
            m_strID = id;
            m_strSN = sn;
            m_timestamp = DateTime.Now.ToLocalTime().ToString("yyyyMMddHHmmss");
        }

        public string ConvertToWebParams()
        {
            string strParam = "";
            try
            {
                // For secret S, app id A, id I, sn N and time T, the signed text is
                // "SappidAidIsnNtimestampTS".
                m_strSign = MD5.MD5_Encrypt(m_strApiSecret + "appid" + m_strApiKey + "id" + m_strID + "sn" + m_strSN + "timestamp" + m_timestamp + m_strApiSecret).ToLower();
                // The result begins with '?' so it can be appended directly to a base URL.
                strParam = string.Format("?appid={0}&id={1}&sn={2}&timeStamp={3}&sign={4}", m_strApiKey, m_strID, m_strSN, m_timestamp, m_strSign);
            }
            catch (Exception)
            {
            }

            return strParam;
        }
    }
}
