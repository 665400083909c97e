/*
 * A single factory method lets callers obtain a server configuration without knowing which
 * environment builds it.
 */
namespace SharedLibrary.Product.Services.Configuration
{
  public interface IServerConfigurationFactory
  {
    IServerConfiguration MakeServerConfiguration();
  }
}
