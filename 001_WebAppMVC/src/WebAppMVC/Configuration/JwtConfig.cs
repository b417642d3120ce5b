/*
 * Typed setting that holds the key used for JWT handling.
 */
namespace WebAppMVC.Configuration
{
    public class JwtConfig
    {
        public string Key { get; set; } = null!;
    }
}
