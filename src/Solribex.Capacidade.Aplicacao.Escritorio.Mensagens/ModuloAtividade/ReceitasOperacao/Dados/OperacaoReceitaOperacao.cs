using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    // OperacaoReceitaOperacaoDatabaseAdapter lê o Nome da coluna "idoperation" (GetString), e não da coluna "name".
    public sealed record OperacaoReceitaOperacao(AtividadeOperacao Atividade, int Identidade, string Nome);
}
