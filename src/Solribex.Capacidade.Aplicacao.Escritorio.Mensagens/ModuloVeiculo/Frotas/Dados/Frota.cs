/*
 * Fleet with identity, name, vehicle checklist and responsible persons; Identidade fulfils
 * Monitoravel<ResponsavelFrota>, and all values stay fixed after construction.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Checklists.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados
{
    // responsaveis é opcional: FrotaDatabaseAdapter passa três argumentos nomeados, FrotaExtensions.ComResponsaveis quatro.
    public sealed class Frota : Monitoravel<ResponsavelFrota>
    {
        public Frota(int idFrota, string nome, ChecklistVeiculoFrota checklistVeiculo, ResponsavelFrota[] responsaveis = null)
        {
            Identidade = idFrota;
            Nome = nome;
            ChecklistVeiculo = checklistVeiculo;
            // Stays null when the caller omits responsaveis, so readers of Responsaveis must
            // handle null.
            Responsaveis = responsaveis;
        }

        public int Identidade { get; }

        public string Nome { get; }

        public ChecklistVeiculoFrota ChecklistVeiculo { get; }

        public ResponsavelFrota[] Responsaveis { get; }
    }
}
