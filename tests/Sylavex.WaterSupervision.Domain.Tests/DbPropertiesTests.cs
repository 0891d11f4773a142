/*
 * Checks the default connection-string name, table prefix and schema, and that prefix and schema
 * can be changed, the schema even to null.
 */
using Xunit;

namespace Sylavex.WaterSupervision;

public class DbPropertiesTests
{
    [Fact]
    public void Names_default_and_can_be_set_before_the_model_is_built()
    {
        Assert.Equal("WaterSupervision", WaterSupervisionDbProperties.ConnectionStringName);
        Assert.Equal("", WaterSupervisionDbProperties.TablePrefix);
        Assert.Equal("", WaterSupervisionDbProperties.Schema);
        try
        {
            WaterSupervisionDbProperties.TablePrefix = "Ws";
            WaterSupervisionDbProperties.Schema = null;
            Assert.Equal("Ws", WaterSupervisionDbProperties.TablePrefix);
            Assert.Null(WaterSupervisionDbProperties.Schema);
        }
        finally
        {
            // These properties are static and shared by every test in the run, so the defaults are
            // restored even when an assertion fails.
            WaterSupervisionDbProperties.TablePrefix = "";
            WaterSupervisionDbProperties.Schema = "";
        }
    }
}
