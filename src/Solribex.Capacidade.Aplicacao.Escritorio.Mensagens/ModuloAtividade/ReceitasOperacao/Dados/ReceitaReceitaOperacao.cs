namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados
{
    // ReceitaReceitaOperacaoDatabaseAdapter lê o Nome da coluna "idrecipe" (GetString), e não da coluna "name".
    public sealed record ReceitaReceitaOperacao(int Identidade, string Nome);
}
