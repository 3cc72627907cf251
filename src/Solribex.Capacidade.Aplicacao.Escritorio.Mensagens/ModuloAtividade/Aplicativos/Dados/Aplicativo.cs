/*
 * Immutable positional record pairing an application identity with its name, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados
{
    public sealed record Aplicativo(int Identidade, string Nome);
}
