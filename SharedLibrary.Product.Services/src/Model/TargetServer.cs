/*
 * Names the three server environments a product can target. Development and Stage each have a
 * matching configuration factory.
 */
namespace SharedLibrary.Product.Services.Model
{
  public enum TargetServer
  {
    Development,
    Stage,
    Live
  }
}
