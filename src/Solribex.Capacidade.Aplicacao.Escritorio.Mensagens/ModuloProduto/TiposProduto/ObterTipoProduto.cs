/*
 * Lookup request for one product type by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto
{
    public sealed record ObterTipoProduto(int Identidade);
}
