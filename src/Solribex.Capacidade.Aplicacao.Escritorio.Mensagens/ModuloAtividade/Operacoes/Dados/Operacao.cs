/*
 * Operation with its parent activity, risk and prevention texts, and responsibles, all fixed at
 * construction; it implements Monitoravel<ResponsavelOperacao>, as Atividade does.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed class Operacao : Monitoravel<ResponsavelOperacao>
    {
        public Operacao(AtividadeOperacao atividade, int identidade, string nome, string risco, string prevencao, ResponsavelOperacao[] responsaveis)
        {
            Atividade = atividade;
            Identidade = identidade;
            Nome = nome;
            Risco = risco;
            Prevencao = prevencao;
            // The array is stored as passed, so later changes made by the caller also show here.
            Responsaveis = responsaveis;
        }

        public AtividadeOperacao Atividade { get; }

        public int Identidade { get; }

        public string Nome { get; }

        public string Risco { get; }

        public string Prevencao { get; }

        public ResponsavelOperacao[] Responsaveis { get; }
    }
}
