namespace Solribex.Infrastructure.Communication
{
    public static class EncoderProvider
    {
        /// <summary>
        /// Para um comando sem parâmetros.
        /// </summary>
        public static RequestEncoder<TRequest> SetNothing<TRequest>() => (_, _) => { };
    }
}
