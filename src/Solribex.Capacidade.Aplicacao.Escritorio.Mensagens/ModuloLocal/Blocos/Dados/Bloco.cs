/*
 * Record deriving from Monitoravel<ResponsavelBloco>; its byte[] and array members make value
 * equality compare array references, not array contents.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados
{
    public sealed record Bloco(FazendaBloco Fazenda, int Identidade, string Nome, float? Area, byte[] Contorno, ResponsavelBloco[] Responsaveis) : Monitoravel<ResponsavelBloco>;
}
