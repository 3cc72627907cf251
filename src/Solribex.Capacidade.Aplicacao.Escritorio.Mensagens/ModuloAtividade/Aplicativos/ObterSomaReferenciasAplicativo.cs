/*
 * Query message carrying only the identity whose reference counts are requested.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos
{
    public sealed record ObterSomaReferenciasAplicativo(int Identidade);
}
