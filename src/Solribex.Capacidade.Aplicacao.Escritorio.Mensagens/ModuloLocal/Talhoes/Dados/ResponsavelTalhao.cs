/*
 * Identidade, Nome and Email record deriving from Responsavel.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados
{
    public sealed record ResponsavelTalhao(int Identidade, string Nome, string Email) : Responsavel;
}
