/*
 * Lookup request for a single item, keyed by Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos
{
    public sealed record ObterCargo(int Identidade);
}
