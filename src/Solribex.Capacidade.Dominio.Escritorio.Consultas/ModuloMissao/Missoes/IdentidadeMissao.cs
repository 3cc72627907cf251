/*
 * Immutable composite key of a mission: order service, operation and field ids.
 * MissaoDatabaseAdapter turns it into query parameters.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class IdentidadeMissao
    {
        public IdentidadeMissao(int ordemServico, int operacao, int talhao)
        {
            OrdemServico = ordemServico;
            Operacao = operacao;
            Talhao = talhao;
        }

        public int OrdemServico { get; }
        public int Operacao { get; }
        public int Talhao { get; }
    }
}
