/*
 * Identidade, Nome and Email record deriving from Responsavel.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados
{
    public sealed record ResponsavelBloco(int Identidade, string Nome, string Email) : Responsavel;
}
