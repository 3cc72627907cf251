/*
 * Lookup request for a single item, keyed by Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas
{
    public sealed record ObterFazenda(int Identidade);
}
