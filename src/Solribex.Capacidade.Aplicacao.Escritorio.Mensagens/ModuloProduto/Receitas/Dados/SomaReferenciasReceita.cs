/*
 * Reference totals for one recipe: missions, operations and operational contracts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados
{
    public sealed record SomaReferenciasReceita(int Identidade, long NumeroMissoes, long NumeroOperacoes, long NumeroContratosOperacionais);
}
