using Xunit;
using live.server;

public class HandleTests {
	[Theory]
	[InlineData("POST /init?password= HTTP/1.1\r\nHost: x\r\n\r\n", 405)]
	[InlineData("GET /init HTTP/1.1\r\n\r\n", 405)]
	[InlineData("GET /nope?x=1 HTTP/1.1\r\n\r\n", 404)]
	public void RejectsMalformedAndUnknownRequests(string request, int status) {
		string body = GmlLiveServer.handle(request, null, "127.0.0.1:1");
		Assert.Equal(status, GmlLiveServer.status);
		Assert.Equal("", body);
		Assert.NotNull(GmlLiveServer.statusHint);
	}
}
