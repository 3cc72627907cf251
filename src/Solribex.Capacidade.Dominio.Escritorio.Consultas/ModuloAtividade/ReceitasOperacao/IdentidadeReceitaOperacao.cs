/*
 * Immutable pair of ints, Receita and Operacao, fixed in the constructor;
 * ReceitaOperacaoDatabaseAdapter writes them as the idrecipe and idoperation parameters.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class IdentidadeReceitaOperacao
    {
        public IdentidadeReceitaOperacao(int receita, int operacao)
        {
            Receita = receita;
            Operacao = operacao;
        }

        public int Receita { get; }

        public int Operacao { get; }
    }
}
