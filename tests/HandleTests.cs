/*
 * Drives GmlLiveServer.handle with raw HTTP request text and reads the result back from the static
 * status field after each call. Rejected requests give an empty body and set statusHint, while
 * init checks the password and returns a guid that update must present.
 */
using System.IO;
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

	static string Get(string query) {
		return GmlLiveServer.handle("GET /" + query + " HTTP/1.1\r\n\r\n", null, "127.0.0.1:1");
	}

	[Fact]
	public void InitNeedsThePasswordAndUpdateAKnownGuid() {
		GmlLiveServer.project = Path.Combine(TestData.Dir("project23"), "project23.yyp");
		GmlLiveServer.password = "pw";
		// initCache is static, so it is cleared here before the init calls below.
		GmlLiveServer.initCache = null;
		Get("init?password=no&version=106");
		Assert.Equal(401, GmlLiveServer.status);

		// The init reply is JSON, parsed here to read its guid and version.
		object init = new haxe.format.JsonParser(Get("init?password=pw&version=106")).doParse();
		Assert.Equal(200, GmlLiveServer.status);
		string guid = (string) global::Reflect.field(init, "guid");
		// The version sent in the query comes back in the reply.
		Assert.Equal(106, global::Reflect.field(init, "version"));

		Get("update?guid=" + guid);
		Assert.Equal(200, GmlLiveServer.status);
		// An unknown guid is refused with 401.
		Get("update?guid=nope");
		Assert.Equal(401, GmlLiveServer.status);
		// A request with no guid at all is refused in the same way as an unknown one.
		Get("update?x=1");
		Assert.Equal(401, GmlLiveServer.status);
	}
}
