/*
 * Collects a JScript statement, six security and encoding switches and up to four parameter values
 * from the form, loads them into a fresh JSEvaluator on each click, and shows either the result or
 * the error message together with the generated code. Parameters reach the evaluator in two
 * shapes: a positional ArrayList built from the first pair of boxes and a name-keyed typed
 * dictionary built from the second pair.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Evaluator.Code;
using System.Security.Permissions;

#endregion

namespace WindowsFormsApplication2
{
	/// <summary>
	///	Summary description for frmEvaluador.
	/// </summary>
	public partial class frmEvaluador : System.Windows.Forms.Form
	{

        /// <summary>
        /// Each collection is rebuilt on every click and stays null when both of its boxes are
        /// blank, so the evaluator receives null rather than an empty collection.
        /// </summary>
        private ArrayList ParametersByIndex = null;
        private Hashtable ParametersByName = null;
        private Dictionary<String, JSEvaluatorParameter> ParametersByNameTyped = null;
      

		public frmEvaluador()
		{
			InitializeComponent();


           
          
		}


		private void btnEvaluador_Click(object sender, System.EventArgs e)
		{
            
            JSEvaluator e1 = new JSEvaluator();
            e1.Statement = txtStatement.Text.Trim();
            e1.isActiveInjectionPrevent = chkInjection.Checked;
            e1.isActiveXObjectAllowed = chkActiveXObjectAllowed.Checked;
            e1.isFileIOPermissionAllowed = chkAccessFileAllowed.Checked;
            e1.isDataBaseConnectionAllowed = chkDBAllowed.Checked;
            e1.isHTMLEncode = chkHTMLEncode.Checked;
            e1.isURLEncode = chkURLEncode.Checked;

            // Reset first so that a list from an earlier click is never handed on when both boxes
            // are now empty.
            ParametersByIndex = null;
            if (!(txtParam1.Text.Trim().Equals("") && txtParam2.Text.Trim().Equals("")) )
            {

                // Forma con ArrayList
                ParametersByIndex = new ArrayList();

                // Position is significant here: a blank first box adds a null placeholder so the
                // second value still lands at index 1, e.g. "" and "45" give [null, 45.0].
                if (!txtParam1.Text.Trim().Equals(""))
                {
                    JSEvaluatorParameter parameter1 = new JSEvaluatorParameter();
                    parameter1.ParameterType = JSEvaluatorParameter.INTEGER;
                    int value1;
                    // A non-integer value shows a message and leaves the handler before any
                    // evaluation, so the evaluator built above is simply dropped.
                    if (!int.TryParse(txtParam1.Text.Trim(), out value1))
                    {
                        MessageBox.Show("El Parámetro {@1} debe ser un número entero.", "Error encontrado en la Expresión evaluada");
                        return;
                    }
                    parameter1.ParameterValue = value1;

                    ParametersByIndex.Add(parameter1);
                }
                else
                    ParametersByIndex.Add(null);

                // No placeholder is added when the second box is blank, so "36" and "" give a
                // one-item list [36].
                if (!txtParam2.Text.Trim().Equals(""))
                {
                    JSEvaluatorParameter parameter2 = new JSEvaluatorParameter();
                    parameter2.ParameterType = JSEvaluatorParameter.DOUBLE;
                    double value2;
                    // The parameterless TryParse overload reads the number with the current
                    // culture's decimal separator.
                    if (!double.TryParse(txtParam2.Text.Trim(), out value2))
                    {
                        MessageBox.Show("El Parámetro {@2} debe ser un número.", "Error encontrado en la Expresión evaluada");
                        return;
                    }
                    parameter2.ParameterValue = value2;

                    ParametersByIndex.Add(parameter2);
                }

            }

            e1.ParametersByIndex = ParametersByIndex;


            ParametersByNameTyped = null;
            if (!(txtParamUno.Text.Trim().Equals("") && txtParamDos.Text.Trim().Equals("")))
            {

                // Otra forma
                ParametersByNameTyped = new Dictionary<string, JSEvaluatorParameter>();

                // The named pair uses fixed keys "Uno" and "Dos", each added at most once, so Add
                // cannot meet a duplicate key; both values stay trimmed strings even though "Dos"
                // is tagged OBJECT.
                if (!txtParamUno.Text.Trim().Equals(""))
                {
                    JSEvaluatorParameter parameterUno = new JSEvaluatorParameter();
                    parameterUno.ParameterType = JSEvaluatorParameter.STRING;
                    parameterUno.ParameterValue = txtParamUno.Text.Trim();

                    ParametersByNameTyped.Add("Uno", parameterUno);
                }

                if (!txtParamDos.Text.Trim().Equals(""))
                {
                    JSEvaluatorParameter parameterDos = new JSEvaluatorParameter();
                    parameterDos.ParameterType = JSEvaluatorParameter.OBJECT;
                    parameterDos.ParameterValue = txtParamDos.Text.Trim();

                    ParametersByNameTyped.Add("Dos", parameterDos);
                }

            }

            e1.ParametersByNameTyped = ParametersByNameTyped;

            // Only JScriptException and ApplicationException are caught; any other exception
            // leaves the handler. Both catch blocks call GetFinalJScriptStatement again, so it
            // must not fail in the same way.
            try
            {
                MessageBox.Show("Resultado:" + e1.ToString() 
                            + "\n--------------------------------------------------------------------------------------------\n\n"
                            + "Código generado:\n\n" + e1.GetFinalJScriptStatement() , "Resultado de la Expresión evaluada");

            }
            catch (Microsoft.JScript.JScriptException ex)
            {
                MessageBox.Show(ex.Message
                          + "\n---------------------------------------------------------------------------------------------\n\n"
                          + "Código generado:\n\n"
                          + e1.GetFinalJScriptStatement(), "Error encontrado en la Expresión evaluada");
            }          

            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message
                          + "\n---------------------------------------------------------------------------------------------\n\n"
                          + "Código generado:\n\n"
                          + e1.GetFinalJScriptStatement(), "Error encontrado en la Expresión evaluada");
            }

		}


	}
}
