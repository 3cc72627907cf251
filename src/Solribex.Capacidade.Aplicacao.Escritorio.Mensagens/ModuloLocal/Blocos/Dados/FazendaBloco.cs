/*
 * Fazenda summary that Bloco and BlocoTalhao embed, made of Identidade and Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados
{
    public sealed record FazendaBloco(int Identidade, string Nome);
}
