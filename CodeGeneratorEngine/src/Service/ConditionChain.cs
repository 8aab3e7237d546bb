/*
 * Parses if / elif / else / endif blocks in a template into nested action tokens and evaluates
 * their conditions at render time. ConditionChain leaves each opening or branch tag on the token
 * stack until an endif arrives, then pops back to the matching if, wrapping each branch's tokens
 * in its own action and the whole block in a ConditionAction. ConditionAction renders the first
 * branch whose condition holds, or an else branch it reaches. Each condition is parsed lazily by
 * ConditionChecker, which splits the tag text into operation tokens and folds them with a static
 * chain of operation handlers.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ConditionChain : AbstractConcludeChain
    {
        /// <summary>
        /// Holds the stack of the current InternalProcess call for ProcessCondition.
        /// </summary>
        TokenStack tokenStack;

        protected override bool InternalProcess(TokenStack tokenStack)
        {
            // With fewer than two tokens even a bare if or endif is not claimed and passes to the
            // next link.
            if (tokenStack.Count < 2)
            {
                return false;
            }

            this.tokenStack = tokenStack;

            return ProcessCondition("if", "elif", "else", "endif");
        }

        private bool ProcessCondition(string ifKey, string elseifKey, string elseKey, string endifKey)
        {
            AbstractToken top = tokenStack.Top();
            // Opening and branch tags stay on the stack unchanged; returning true keeps the rest
            // of the chain from handling them.
            if (top.KeyWord == ifKey)
            {
                return true;
            }
            else if (top.KeyWord == elseifKey)
            {
                return true;
            }
            else if (top.KeyWord == elseKey)
            {
                return true;
            }
            else if (top.KeyWord == endifKey)
            {
                /* Add processer token to action token. */
                // Add<endif> token -> Add<if>(<elseif>)
                TokenStack tempOutterTokenStack = new TokenStack();
                TokenStack tempInnerTokenStack = new TokenStack();
                try
                {
                    // Walking down from endif, ordinary tokens collect in the inner stack; each
                    // elif or else wraps the tokens gathered since the previous branch tag into
                    // its own action, and reaching if wraps the first branch. Because the walk
                    // runs backwards, the outer stack receives endif first and the if action last:
                    // for if A x elif B y else z endif it gets endif, the else action with z, the
                    // elif action with y, then the if action with x.
                    AbstractToken endif = tokenStack.Pop();
                    tempOutterTokenStack.Push(endif);

                    AbstractToken inner = tokenStack.Pop();
                    while (inner.KeyWord != ifKey)
                    {
                        // An inner endif met before an if aborts the fold; the catch below turns
                        // this, and any other exception in the walk including one from a branch
                        // constructor, into one message carrying the endif offset.
                        if (inner.KeyWord == endifKey)
                        {
                            throw new EngineException();
                        }
                        else if (inner.KeyWord == elseifKey)
                        {
                            tempInnerTokenStack.Push(inner);
                            tempOutterTokenStack.Push(new ElseIfConditionAction(tempInnerTokenStack.ToList()));
                            tempInnerTokenStack.Clear();
                            inner = tokenStack.Pop();
                        }
                        else if (inner.KeyWord == elseKey)
                        {
                            tempInnerTokenStack.Push(inner);
                            tempOutterTokenStack.Push(new ElseConditionAction(tempInnerTokenStack.ToList()));
                            tempInnerTokenStack.Clear();
                            inner = tokenStack.Pop();
                        }
                        else
                        {
                            tempInnerTokenStack.Push(inner);
                            inner = tokenStack.Pop();
                        }
                    }
                    tempInnerTokenStack.Push(inner);
                    tempOutterTokenStack.Push(new IfConditionAction(tempInnerTokenStack.ToList()));
                    // The whole block is replaced on the main stack by this single
                    // ConditionAction.
                    tokenStack.Push(new ConditionAction(tempOutterTokenStack.ToList()));
                }
                catch
                {
                    throw new EngineException("\"endif\" tag has not related \"if\" tag : " + top.Offset);
                }

                return true;
            }

            return false;
        }
    }

    class ConditionAction : ActionToken
    {
        public ConditionAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
        }

        /// <summary>
        /// Branches are tried in SubTokens order: the first if or elif whose IsValid holds is
        /// rendered and ends the loop, failing ones are skipped, and an else that is reached is
        /// rendered; tokens that are not branch actions, such as the endif tag, are ignored.
        /// </summary>
        public override void Action(StringBuilder resultBuffer)
        {
            foreach (AbstractToken abstractToken in this.SubTokens)
            {
                if (abstractToken is IfConditionAction)
                {
                    IfConditionAction ifToken = abstractToken as IfConditionAction;
                    if (ifToken.IsValid())
                    {
                        ifToken.Action(resultBuffer);
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
                else if (abstractToken is ElseIfConditionAction)
                {
                    ElseIfConditionAction elseifToken = abstractToken as ElseIfConditionAction;
                    if (elseifToken.IsValid())
                    {
                        elseifToken.Action(resultBuffer);
                        break;
                    }
                    else
                    {
                        continue;
                    }
                }
                else if (abstractToken is ElseConditionAction)
                {
                    ((ElseConditionAction)abstractToken).Action(resultBuffer);
                }
            }
        }
    }

    class IfConditionAction : ActionToken
    {
        Expression conditionExpression;
        public IfConditionAction(List<AbstractToken> subTokens)
            :base(subTokens)
        {
            // SubTokens[0] must be the branch's tag, read later by IsValid as a VerbToken, and
            // SubTokens[1] a VariableAction; any other token at index 1 makes the next line throw
            // a NullReferenceException.
            VariableAction condition = SubTokens[1] as VariableAction;
            condition.TrimBeginEnter();
        }
        public override void Action(StringBuilder resultBuffer)
        {
            // Renders the branch body by running each nested ActionToken into the same buffer in
            // list order.
            foreach (AbstractToken token in this.SubTokens)
            {
                // Skip verb token
                if (token is ActionToken)
                    ((ActionToken)token).Action(resultBuffer);
            }
        }

        /// <summary>
        /// The condition is parsed from the tag text on the first call and cached, so later renders
        /// only re-evaluate the Expression.
        /// </summary>
        public bool IsValid()
        {
            if (conditionExpression == null)
            {
                conditionExpression = ConditionChecker.ReadFromToken((VerbToken)SubTokens[0]);
            }
            return conditionExpression.IsValid();
        }
    }

    /// <summary>
    /// Same layout and behaviour as IfConditionAction: the tag token at index 0, a VariableAction
    /// at index 1, and the condition parsed on the first IsValid call.
    /// </summary>
    class ElseIfConditionAction : ActionToken
    {
        Expression conditionExpression;
        public ElseIfConditionAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
            VariableAction condition = SubTokens[1] as VariableAction;
            condition.TrimBeginEnter();
        }
        public override void Action(StringBuilder resultBuffer)
        {
            foreach (AbstractToken token in this.SubTokens)
            {
                if (token is ActionToken)
                    ((ActionToken)token).Action(resultBuffer);
            }
        }

        public bool IsValid()
        {
            if (conditionExpression == null)
            {
                conditionExpression = ConditionChecker.ReadFromToken((VerbToken)SubTokens[0]);
            }
            return conditionExpression.IsValid();
        }
    }

    /// <summary>
    /// Has no condition; ConditionAction renders it whenever its loop reaches it. The constructor
    /// still expects a VariableAction at index 1.
    /// </summary>
    class ElseConditionAction : ActionToken
    {
        public ElseConditionAction(List<AbstractToken> subTokens) : base(subTokens)
        {
            VariableAction condition = SubTokens[1] as VariableAction;
            condition.TrimBeginEnter();
        }
        public override void Action(StringBuilder resultBuffer)
        {
            foreach (AbstractToken token in this.SubTokens)
            {
                if (token is ActionToken)
                    ((ActionToken)token).Action(resultBuffer);
            }
        }
    }


    /// <summary>
    /// Turns a condition tag into an Expression. The operation chain in head is built on first use
    /// and kept for all later calls.
    /// </summary>
    static class ConditionChecker
    {
        static AbstractOperationChain head;

        #region VerbTokenConclude
        public static Expression ReadFromToken(VerbToken verbToken)
        {
            return Conclude(verbToken, Tokenizer(verbToken));
        }

        private static List<OperationToken> Tokenizer(VerbToken verbToken)
        {
            // Scans from two characters past the tag's start to one before its end, so the tag's
            // first two and last characters are not read. The token list is wrapped in a leading
            // LeftBracketSplitor and a trailing RightBracketSplitor, so the whole condition folds
            // like a bracketed group.
            int offset = verbToken.Offset + 2;
            int end = verbToken.Offset + verbToken.Length - 1;
            int keyWordBegin = verbToken.Offset + 2;
            List<OperationToken> tokens = new List<OperationToken>();
            BufferStrategy bufferStrategy = verbToken.Template.BufferStrategy;

            tokens.Add(new LeftBracketSplitor(verbToken));

            while (offset < end)
            {
                // Whitespace ends the pending word; (, ), = and , also end it and become tokens of
                // their own; any other character extends the word. For the text if a=b or c the
                // tokens are (, if, a, =, b, or, c, ).
                switch (bufferStrategy.GetCharAt(offset))
                {
                    case '\n':
                    case '\r':                    
                    case '\t':
                    case ' ':
                        if (offset - keyWordBegin > 0)
                        {
                            tokens.Add(OperationToken.GetToken(verbToken, bufferStrategy.GetText(keyWordBegin, offset - keyWordBegin)));
                        }
                        offset++;
                        keyWordBegin = offset;
                        break;
                    case '(':
                        if (offset - keyWordBegin > 0)
                        {
                            tokens.Add(OperationToken.GetToken(verbToken, bufferStrategy.GetText(keyWordBegin, offset - keyWordBegin)));
                        }
                        tokens.Add(new LeftBracketSplitor(verbToken));
                        offset++;
                        keyWordBegin = offset;
                        break;
                    case ')':
                        if (offset - keyWordBegin > 0)
                        {
                            tokens.Add(OperationToken.GetToken(verbToken, bufferStrategy.GetText(keyWordBegin, offset - keyWordBegin)));
                        }
                        tokens.Add(new RightBracketSplitor(verbToken));
                        offset++;
                        keyWordBegin = offset;
                        break;
                    case '=':
                        if (offset - keyWordBegin > 0)
                        {
                            tokens.Add(OperationToken.GetToken(verbToken, bufferStrategy.GetText(keyWordBegin, offset - keyWordBegin)));
                        }
                        tokens.Add(new EqualOperator(verbToken));
                        offset++;
                        keyWordBegin = offset;
                        break;
                    case ',':
                        if (offset - keyWordBegin > 0)
                        {
                            tokens.Add(OperationToken.GetToken(verbToken, bufferStrategy.GetText(keyWordBegin, offset - keyWordBegin)));
                        }
                        tokens.Add(new CommaOperator(verbToken));
                        offset++;
                        keyWordBegin = offset;
                        break;
                    default:
                        offset++;
                        break;
                }
            }

            // Flushes a word that runs up to the end of the scanned range.
            if (offset - keyWordBegin > 0)
            {
                tokens.Add(OperationToken.GetToken(verbToken, bufferStrategy.GetText(keyWordBegin, offset - keyWordBegin)));
            }

            tokens.Add(new RightBracketSplitor(verbToken));

            return tokens;
        }

        private static Expression Conclude(VerbToken verbToken, List<OperationToken> tokens)
        {
            if (head == null)
            {
                CreateChain();
            }
            OperationStack operationStack = new OperationStack();
            Expression result;

            try
            {
                // Tokens are pushed one at a time and the chain runs after each push, so the stack
                // is reduced incrementally rather than after the whole list is read.
                foreach (OperationToken token in tokens)
                {
                    operationStack.Push(token);
                    head.Process(operationStack);
                }
            }
            catch
            {
                // Any exception from the chain, such as a failed cast to Expression, is reported
                // with the tag's offset and full text.
                throw new EngineException("Condition expression error at:" + verbToken.Offset + ". The text is :" + verbToken.Template.BufferStrategy.GetText(verbToken.Offset, verbToken.Length));
            }

            // A well-formed condition leaves exactly one token, and it must be an Expression;
            // anything else is reported as the same error.
            if (operationStack.Count != 1)
            {
                throw new EngineException("Condition expression error at:" + verbToken.Offset + ". The text is :" + verbToken.Template.BufferStrategy.GetText(verbToken.Offset, verbToken.Length));
            }

            result = operationStack.Pop() as Expression;
            if (result == null)
            {
                throw new EngineException("Condition expression error at:" + verbToken.Offset + ". The text is :" + verbToken.Template.BufferStrategy.GetText(verbToken.Offset, verbToken.Length));
            }

            return result;
        }
        #endregion

        private static void CreateChain()
        {
            // Order matters: the keyword links discard the tag's own keyword first, the operator
            // links run before the bracket link, and OperandChain comes last because it claims any
            // token that reaches it.
            List<AbstractOperationChain> chainObjs = new List<AbstractOperationChain>();
            chainObjs.Add(new VerbTokenKeyWordChain());
            chainObjs.Add(new CoditionKeyWordChain());
            chainObjs.Add(new OrOperatorChain());
            chainObjs.Add(new AndOperatorChain());
            chainObjs.Add(new EqualOperatorChain());
            chainObjs.Add(new CommaOperatorChain());
            chainObjs.Add(new NotOperatorChain());
            chainObjs.Add(new BracketSplitorChain());
            chainObjs.Add(new OperandChain());

            AbstractOperationChain last = null;

            // Links each handler to the next in list order; the first one becomes head.
            foreach (AbstractOperationChain chainObj in chainObjs)
            {
                if (last != null)
                {
                    last.AddChain(chainObj);
                }
                last = chainObj;
            }

            head = chainObjs[0];
        }
    }
}
