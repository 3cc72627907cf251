namespace Solribex
{
    public static class StringExtensions
    {
        /// <summary>
        /// <paramref name="prefix"/> antes do texto, se há texto; senão, o texto como está.
        /// </summary>
        public static string PrependIfNotNullOrEmpty(this string text, string prefix) => string.IsNullOrEmpty(text) ? text : prefix + text;
    }
}
