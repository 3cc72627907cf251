/*
 * Identity and name pair, the same shape as Aplicativo but a distinct type.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados
{
    public sealed record NomeAplicativo(int Identidade, string Nome);
}
