using Xunit;

public class GenelTests
{
    [Fact]
    public void RakamDeğeri_TürkçeBiçimiOkur()
    {
        Assert.Equal(1234.56, Genel.RakamDeğeri("1.234,56"));
    }
}
