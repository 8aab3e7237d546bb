/*
 * Supplies the operation tokens, the stack and the handler chain that fold a tokenized condition
 * into one Expression. Each handler inspects the freshly pushed token: keyword handlers drop the
 * tag's own keyword, binary operator handlers first reduce the operator pending to their left, the
 * bracket handler reduces and unwraps a group on ')', and OperandChain wraps plain words as
 * ExistExpression. Operators reduce themselves through Operator.Process, which keeps folding
 * pending operators further left after each success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class AbstractOperationChain
    {
        AbstractOperationChain nextChain;

        public void AddChain(AbstractOperationChain chain)
        {
            nextChain = chain;
        }

        /// <summary>
        /// The first link whose InternalProcess returns true ends processing for this push.
        /// </summary>
        public bool Process(OperationStack conditionStack)
        {
            return InternalProcess(conditionStack) || (nextChain != null && nextChain.Process(conditionStack));
        }

        protected virtual bool InternalProcess(OperationStack conditionStack)
        {
            return true;
        }
    }

    class OrOperatorChain : AbstractOperationChain
    {
        protected override bool InternalProcess(OperationStack operationStack)
        {
            if (operationStack.Count < 2)
            {
                return false;
            }
            // When or arrives the stack looks like …, left, op, right, or: the or is set aside,
            // the operator op below the last operand is reduced first, then or goes back on top.
            // So and/or fold strictly left to right with no precedence: a and b or c becomes (a
            // and b) or c.
            OperationToken token = operationStack.Top(0);
            if (token.KeyWord != "or")
            {
                return false;
            }
            token = operationStack.Pop();

            if (operationStack.Count > 1)
            {
                Operator pendingOper = operationStack.Top(1) as Operator;
                if (pendingOper != null)
                {
                    pendingOper.Process(operationStack);
                }
            }
            operationStack.Push(token);

            return true;
        }
    }

    class NotOperatorChain : AbstractOperationChain
    {
        protected override bool InternalProcess(OperationStack operationStack)
        {
            // Same pattern as the or handler, with a lower count check.
            if (operationStack.Count < 1)
            {
                return false;
            }
            OperationToken token = operationStack.Top(0);
            if (token.KeyWord != "not")
            {
                return false;
            }
            token = operationStack.Pop();

            if (operationStack.Count > 1)
            {
                Operator pendingOper = operationStack.Top(1) as Operator;
                if (pendingOper != null)
                {
                    pendingOper.Process(operationStack);
                }
            }
            operationStack.Push(token);

            return true;
        }
    }

    class AndOperatorChain : AbstractOperationChain
    {
        protected override bool InternalProcess(OperationStack operationStack)
        {
            if (operationStack.Count < 2)
            {
                return false;
            }
            OperationToken token = operationStack.Top(0);
            if (token.KeyWord != "and")
            {
                return false;
            }
            token = operationStack.Pop();

            if (operationStack.Count > 1)
            {
                Operator pendingOper = operationStack.Top(1) as Operator;
                if (pendingOper != null)
                {
                    pendingOper.Process(operationStack);
                }
            }
            operationStack.Push(token);

            return true;
        }
    }

    class EqualOperatorChain : AbstractOperationChain
    {
        /// <summary>
        /// = and , are claimed but left on the stack untouched, so OperandChain, later in the
        /// chain, does not wrap them as operands.
        /// </summary>
        protected override bool InternalProcess(OperationStack operationStack)
        {
            if (operationStack.Count < 2)
            {
                return false;
            }
            OperationToken token = operationStack.Top(0);
            if (token.KeyWord != "=")
            {
                return false;
            }
            return true;
        }
    }

    class CommaOperatorChain : AbstractOperationChain
    {
        protected override bool InternalProcess(OperationStack operationStack)
        {
            if (operationStack.Count < 2)
            {
                return false;
            }
            OperationToken token = operationStack.Top(0);
            if (token.KeyWord != ",")
            {
                return false;
            }

            return true;
        }
    }

    class BracketSplitorChain : AbstractOperationChain
    {
        protected override bool InternalProcess(OperationStack operationStack)
        {
            // ( stays on the stack as a group marker. On ), the operator just inside is reduced,
            // then the single result is lifted out and the ( beneath it discarded; e.g. [(, a, or,
            // b] plus ) becomes [OrExpression].
            OperationToken token = operationStack.Top(0);
            if (token.KeyWord == "(")
            {
                return true;
            }
            else if (token.KeyWord == ")")
            {
                operationStack.Pop();
                OperationToken middle = operationStack.Top(1);
                if (middle is Operator)
                {
                    ((Operator)middle).Process(operationStack);
                }
                middle = operationStack.Pop();
                operationStack.Pop();
                operationStack.Push(middle);
                return true;
            }

            return false;
        }
    }

    class OperandChain : AbstractOperationChain
    {
        protected override bool InternalProcess(OperationStack operationStack)
        {
            if (operationStack.Count < 1)
            {
                return false;
            }
            // Claims any token that reaches it, wrapping it as an ExistExpression; when the token
            // under it is also of type Operand, an EqualOperator is slipped in between, so two
            // adjacent operands compare as a = b.
            OperationToken token = new ExistExpression(operationStack.Pop());
            operationStack.Push(token);
            // Equal
            if (operationStack.Top(1).Type == OperationType.Operand)
            {
                token = operationStack.Pop();
                operationStack.Push(new EqualOperator(operationStack.Top(0).VerbToken));
                operationStack.Push(token);
            }

            return true;
        }
    }

    class VerbTokenKeyWordChain : AbstractOperationChain
    {
        protected override bool InternalProcess(OperationStack operationStack)
        {
            if (operationStack.Count < 1)
            {
                return false;
            }

            // Triggers when the pushed word equals the tag's own keyword, e.g. if, and pops back
            // to the nearest LeftBracketSplitor, dropping that word; the Tokenizer's leading
            // bracket is the one normally reached.
            OperationToken current = operationStack.Top(0);
            if (current.KeyWord != current.VerbToken.KeyWord)
            {
                return false;
            }

            while (!(current is LeftBracketSplitor))
            {
                operationStack.Pop();
                current = operationStack.Top(0);
            }

            return true;
        }
    }

    class CoditionKeyWordChain : AbstractOperationChain
    {
        protected override bool InternalProcess(OperationStack operationStack)
        {
            if (operationStack.Count < 1)
            {
                return false;
            }
			
			// Same as the verb keyword handler, but for the literal word condition.
			OperationToken current = operationStack.Top(0);
			if (current.KeyWord != "condition")
			{
				return false;
			}
			
			while (!(current is LeftBracketSplitor))
			{
				operationStack.Pop();
				current = operationStack.Top(0);
			}

            return true;
        }
    }

    /// <summary>
    /// List-backed stack of operation tokens; the top is the last element.
    /// </summary>
    class OperationStack
    {
        private ArrayList stack = new ArrayList();
        private VerbToken verbToken;

        public void Push(OperationToken token)
        {
            stack.Add(token);
        }

        /// <summary>
        /// Pop and Top return null instead of throwing when the index falls outside the stack;
        /// Top(0) is the top and Top(1) the token below it.
        /// </summary>
        public OperationToken Pop()
        {
            int index = this.Count - 1;
            if (index >= 0)
            {
                OperationToken token = (OperationToken)stack[index];
                stack.RemoveAt(index);
                return token;
            }

            return null;
        }

        public int Count
        {
            get { return stack.Count; }
        }

        public OperationToken Top(int topIndex)
        {
            int index = this.Count - 1 - topIndex;
            if (index >= 0)
            {
                return (OperationToken)stack[index];
            }

            return null;
        }

        public VerbToken VerbToken
        {
            get { return verbToken; }
            set { verbToken = value; }
        }

        /// <summary>
        /// Lists tokens from top to bottom, the reverse of push order.
        /// </summary>
        public List<OperationToken> ToList()
        {
            List<OperationToken> operationList = new List<OperationToken>();
            for (int i = stack.Count; i > 0; i--)
            {
                operationList.Add((OperationToken)stack[i - 1]);
            }
            return operationList;
        }

        public void Clear()
        {
            stack.Clear();
        }
    }

    class OperationToken
    {
        private string keyWord;
        private OperationType type;
        private VerbToken verbToken;

        /// <summary>
        /// Maps the words or, and, not to their operator tokens; any other word, including the tag
        /// keyword, becomes a plain Operand.
        /// </summary>
        public static OperationToken GetToken(VerbToken verbToken, string keyWord)
        {
            switch (keyWord)
            {
                case "or":
                    return new OrOperator(verbToken);
                case "and":
                    return new AndOperator(verbToken);
                case "not":
                    return new NotOperator(verbToken);
                default:
                    return new Operand(verbToken, keyWord);
            }
        }

        /// <summary>
        /// Without an explicit type a token counts as an Operand.
        /// </summary>
        public OperationToken(VerbToken verbToken, string keyWord)
            : this(verbToken, keyWord, OperationType.Operand) { }

        public OperationToken(VerbToken verbToken, string keyWord, OperationType type)
        {
            this.verbToken = verbToken;
            this.keyWord = keyWord;
            this.type = type;
        }

        public virtual string KeyWord
        {
            get
            {
                return this.keyWord;
            }
        }

        public OperationType Type
        {
            get { return this.type; }
        }

        public virtual VerbToken VerbToken
        {
            get { return verbToken; }
            set { verbToken = value; }
        }
    }

    class Operator : OperationToken
    {
        public Operator(VerbToken verbToken, string keyWord)
            : base(verbToken, keyWord, OperationType.Operator)
        {
        }

        /// <summary>
        /// After a successful reduction the result may sit to the right of another pending
        /// operator, so that one is processed too; this repeats until a reduction fails or fewer
        /// than two tokens remain. The base InternalProcess reduces nothing.
        /// </summary>
        public void Process(OperationStack operationStack)
        {
            if (InternalProcess(operationStack))
            {
                if (operationStack.Count < 2)
                {
                    return;
                }
                Operator pendingOper = operationStack.Top(1) as Operator;
                if (pendingOper != null)
                {
                    pendingOper.Process(operationStack);
                }
            }
        }

        protected virtual bool InternalProcess(OperationStack operationStack)
        {
            return false;
        }
    }

    class OrOperator : Operator
    {
        public OrOperator(VerbToken verbToken)
            : base(verbToken, "or")
        {
        }

        protected override bool InternalProcess(OperationStack operationStack)
        {
            // Needs left operand, or, right operand on top; they are replaced by one OrExpression
            // built with right first, then left. A token that is not an Expression fails the cast
            // and surfaces as the condition error in ConditionChecker.
            if (operationStack.Count < 3)
            {
                return false;
            }

            OperationToken right = operationStack.Pop();
            operationStack.Pop();
            OperationToken left = operationStack.Pop();
            operationStack.Push(new OrExpression((Expression)right, (Expression)left));

            return true;
        }
    }
}
