/*
 * Immutable composite key for one recipe-mission row. ReceitaMissaoDatabaseAdapter turns its four
 * integers into the idrecipe, idorderservice, idoperation and idfield parameters.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class IdentidadeReceitaMissao
    {
        public IdentidadeReceitaMissao(int receita, int ordemServico, int operacao, int talhao)
        {
            Receita = receita;
            OrdemServico = ordemServico;
            Operacao = operacao;
            Talhao = talhao;
        }

        public int Receita { get; }
        public int OrdemServico { get; }
        public int Operacao { get; }
        public int Talhao { get; }
    }
}
