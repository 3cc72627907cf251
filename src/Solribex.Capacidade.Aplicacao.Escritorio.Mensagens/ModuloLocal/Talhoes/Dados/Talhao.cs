/*
 * Leads with its BlocoTalhao parent, as Bloco does with its Fazenda; the arrays inside compare by
 * reference under record equality.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados
{
    public sealed record Talhao(BlocoTalhao Bloco, int Identidade, string Nome, float? Area, byte[] Contorno, ResponsavelTalhao[] Responsaveis) : Monitoravel<ResponsavelTalhao>;
}
