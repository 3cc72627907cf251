/*
 * Implement identity plus a 64-bit count of implement-operation links. The constructor argument
 * somaImplementosOperacao is stored as NumeroImplementosOperacao.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed class SomaReferenciasImplemento
    {
        public SomaReferenciasImplemento(int idImplemento, long somaImplementosOperacao)
        {
            Identidade = idImplemento;
            NumeroImplementosOperacao = somaImplementosOperacao;
        }

        public int Identidade { get; }

        public long NumeroImplementosOperacao { get; }
    }
}
