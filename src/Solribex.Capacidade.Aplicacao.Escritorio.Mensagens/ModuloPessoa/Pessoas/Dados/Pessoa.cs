/*
 * Full Pessoa data in fourteen positional fields, nesting EmpresaPessoa and CargoPessoa summaries
 * and taking NivelAcesso from the Estrutura Pessoas namespace; reordering the parameters changes
 * deconstruction and constructor calls.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloPessoa.Pessoas.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados
{
    public sealed record Pessoa(int Identidade, string Nome, EmpresaPessoa Empresa, CargoPessoa Cargo, string Pais, string Estado, string Cidade, string Email, string TelefonePrincipal, string TelefoneSecundario, string Idioma, NivelAcesso NivelAcesso, string Login, string Senha);
}
