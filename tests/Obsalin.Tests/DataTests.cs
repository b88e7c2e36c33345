// The run state's SetData and the two JSON records.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
	public class DataTests
	{
		[Fact]
		public void SetDataSwapsResultsAndLogsAndStampsLastUpdate()
		{
			var session = new AppSession("c", "n", new AppSettings());
			var targets = session.Targets;
			session.JmlInsert = 4;
			session.LastUpdate = DateTime.MinValue;
			var results = new List<Lead> { new Lead() };
			var logs = new List<Log>();

			session.SetData(results, logs);

			Assert.Same(results, session.Results);
			Assert.Same(logs, session.Logs);
			Assert.NotEqual(DateTime.MinValue, session.LastUpdate);
			Assert.Same(targets, session.Targets);
			Assert.Equal(4, session.JmlInsert);
		}

		[Fact]
		public void RecordsReadAndWriteJsonUnderTheirPropertyNames()
		{
			var image = JsonConvert.DeserializeObject<RealtylinkUserImages>("{\"external_id\":\"e1\",\"height\":480,\"id\":9000000000,\"url\":\"u\"}");
			Assert.Equal("e1", image.external_id);
			Assert.Equal(480, image.height);
			Assert.Equal(9000000000L, image.id);
			Assert.Equal("u", image.url);

			var address = JsonConvert.DeserializeObject<RealtylinkShowroomAddress>("{\"pincode\":\"400001\",\"city\":\"Mumbai\",\"latitude\":\"18.9\"}");
			Assert.Equal("400001", address.Pincode);
			Assert.Equal("Mumbai", address.city);
			Assert.Equal("18.9", address.latitude);
			Assert.Contains("\"Pincode\":\"400001\"", JsonConvert.SerializeObject(address));
		}
	}
}
