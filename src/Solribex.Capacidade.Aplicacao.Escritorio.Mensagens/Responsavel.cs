namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens
{
    /// <summary>
    /// Uma pessoa responsável por um registro.
    /// </summary>
    public interface Responsavel
    {
    }
}
