/*
 * Reference request for one fleet by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas
{
    public sealed record ObterSomaReferenciasFrota(int Identidade);
}
