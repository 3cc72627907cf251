/*
 * Identidade, Nome and Email record deriving from Responsavel.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados
{
    public sealed record ResponsavelFazenda(int Identidade, string Nome, string Email) : Responsavel;
}
