/*
 * Positional order is Identidade, Nome, Empresa, unlike Bloco, which leads with its parent; its
 * array members compare by reference.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados
{
    public sealed record Fazenda(int Identidade, string Nome, EmpresaFazenda Empresa, float? Area, byte[] Contorno, ResponsavelFazenda[] Responsaveis) : Monitoravel<ResponsavelFazenda>;
}
