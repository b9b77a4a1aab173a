/*
 * Pins the exact parameter strings of TokenInfo and TokenInfoV2 for a fixed key, secret and
 * timestamp. Any change to field order, sign casing or text encoding breaks them.
 */
using BELMEFEN;
using Xunit;

public class TokenInfoTests
{
    // Signs worked out with md5sum over the strings that the server signs.
    [Fact]
    public void TokenInfo_SignsTheUtf8StringInUpperCase()
    {
        // The é in the secret makes the sign depend on UTF-8 encoding.
        var token = new TokenInfo { m_strApiKey = "key1", m_strApiSecret = "sécret", m_timestamp = "20261218120000" };

        Assert.Equal("apikey=key1&sign=0F3022B6BF41730AB97B945E34569C03&timeStamp=20261218120000", token.ConvertToWebParams());
    }

    [Fact]
    public void TokenInfoV2_SignsInLowerCase()
    {
        var token = new TokenInfoV2("AABBCCDDEEFF", "SN123") { m_strApiKey = "app1", m_strApiSecret = "secret2", m_timestamp = "20261218120000" };

        Assert.Equal("?appid=app1&id=AABBCCDDEEFF&sn=SN123&timeStamp=20261218120000&sign=5772b6ff1f292ba8d8c1bea088fca1cf",
                     token.ConvertToWebParams());
    }
}
