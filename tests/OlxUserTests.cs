/*
 * Deserializes one sample profile response into OlxUser with default System.Text.Json options and
 * checks each field. Default matching of property names is case-sensitive, so these lowercase
 * property names must stay identical to the JSON keys.
 */
using System.Text.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class OlxUserTests
    {
        [Fact]
        public void ProfileResponseDeserializesIntoTypedObjects()
        {
            // The empty locations array is never asserted; the test only requires that it
            // deserializes without error.
            var json = "{\"data\":{\"id\":42,\"name\":\"Budi\",\"phone\":\"0812\",\"has_phone\":true,"
                + "\"is_phone_visible\":true,\"name_provided\":true,\"verification_status\":\"verified\","
                + "\"images\":[{\"url\":\"a.jpg\"},{\"url\":\"b.jpg\"}],"
                + "\"showroom_address\":{\"city\":\"Bandung\"},\"locations\":[]}}";

            var user = JsonSerializer.Deserialize<OlxUser>(json);

            Assert.Equal(42, user.data.id);
            Assert.Equal("Budi", user.data.name);
            Assert.Equal("0812", user.data.phone);
            Assert.True(user.data.has_phone);
            Assert.True(user.data.is_phone_visible);
            Assert.True(user.data.name_provided);
            Assert.Equal("verified", user.data.verification_status);
            Assert.Equal(2, user.data.images.Length);
            // Both array entries must come back as objects rather than nulls.
            Assert.All(user.data.images, Assert.NotNull);
            // Only the presence of the address is checked; its city value is not asserted.
            Assert.NotNull(user.data.showroom_address);
        }
    }
}
