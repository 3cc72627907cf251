namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens
{
    /// <summary>
    /// Um registro com pessoas responsáveis por ele, que as tabelas &lt;x&gt;_responsible ligam à sua identidade.
    /// </summary>
    public interface Monitoravel<TResponsavel>
        where TResponsavel : Responsavel
    {
        int Identidade { get; }
    }
}
